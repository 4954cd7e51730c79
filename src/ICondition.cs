/*
 * Exposes a described boolean state and its negated counterpart condition.
 */
using System;

namespace Meldevo.Core.Conditions
{
    public interface ICondition
    {
        String Description { get; }

        Boolean State { get; }

        ICondition Not { get; }
    }
}
