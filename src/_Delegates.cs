/*
 * Declares internal generic delegate types for single-argument transforms and for void callbacks
 * taking two or three values, each marked so the debugger shows one fixed label.
 */
using System;
using System.Diagnostics;

namespace Algorithms
{
    /// <summary>
    /// Setting both the value and Type to the same fixed text means watch windows show neither the
    /// bound method nor the delegate type.
    /// </summary>
    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate TResult StateFunc<TState, TResult>(TState state);

    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate void EventDataHandler<TEventType, TEventData>(TEventType eventType, TEventData eventData);

    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate void EventHandlerRegistration<TEventType, THandler>(TEventType eventType, THandler handler);

    /// <summary>
    /// The depth, length and angle each get their own type parameter, so callers choose all three
    /// types.
    /// </summary>
    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate void BranchVisitor<TDepth, TLength, TAngle>(
        TDepth currentDepth, TLength currentLength, TAngle currentAngle);

    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate void NodeSubsetAction<TNode, TSubset>(TNode node, TSubset subset);

    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate TResult Selector<TSource, TResult>(TSource source);

    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate TResult InputTransform<TInput, TResult>(TInput input);

    /// <summary>
    /// Selector, InputTransform and PairSelector share one shape, so one lambda fits any of them.
    /// They are still distinct types and can't be assigned to each other without wrapping.
    /// </summary>
    [DebuggerDisplay("<generated method>", Type = "<generated method>")]
    internal delegate TResult PairSelector<TPair, TResult>(TPair kvp);
}
