/*
 * Checks that Condition raises PropertyChanged for State only on an actual change, and that Not
 * returns one cached negation tracking its source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Meldevo.Core.Conditions;
using Xunit;

namespace Meldevo.Core.Tests
{
    public class ConditionTests
    {
        [Fact]
        public void StateRaisesOnlyWhenItChanges()
        {
            var condition = new Condition(true);
            var names = new List<String>();
            condition.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            Assert.True(condition.State);
            condition.State = false;
            // Setting the same value again must raise nothing, so names holds one entry.
            condition.State = false;

            Assert.False(condition.State);
            Assert.Equal(new[] { "State" }, names);
        }

        [Fact]
        public void NotIsCachedNegationThatFollowsChanges()
        {
            var condition = new Condition(true);
            var not = condition.Not;
            var names = new List<String>();
            ((INotifyPropertyChanged)not).PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            Assert.False(not.State);
            // The negation flips to true and raises its own State change.
            condition.State = false;

            Assert.True(not.State);
            Assert.Equal(new[] { "State" }, names);
            // Repeated access to Not must return this same instance.
            Assert.Same(not, condition.Not);
        }
    }
}
