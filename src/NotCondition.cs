using System;

namespace Meldevo.Core.Conditions
{
    public class NotCondition : Condition
    {
        public NotCondition(Condition condition)
            : base(!condition.State)
        {
            // Each change of the condition sets the opposite here, which raises this one's PropertyChanged.
            condition.PropertyChanged += (sender, e) => State = !condition.State;
        }
    }
}
