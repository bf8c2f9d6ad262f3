/*
 * Builds lambdas for several generic delegate types and prints what each returns or does. Every
 * result is written to the console in the order the calls are made.
 */
using System;
using System.Collections.Generic;

namespace Algorithms
{
    internal static class Program
    {
        private static void Main()
        {
            StateFunc<int, int> next = state => state * 2 + 1;
            // next(0) gives 0*2+1 = 1, and next(next(0)) is next(1) = 3.
            Console.WriteLine($"StateFunc: {next(0)} {next(next(0))}");

            EventDataHandler<string, int> handler = (eventType, eventData) =>
                Console.WriteLine($"EventDataHandler: {eventType} {eventData}");
            // The registration stores nothing and calls the handler at once, passing the event
            // type's length, so "click" prints 5 and "keydown" prints 7.
            EventHandlerRegistration<string, EventDataHandler<string, int>> register = (eventType, h) =>
                h(eventType, eventType.Length);
            register("click", handler);
            register("keydown", handler);

            // The delegate is declared first so that the lambda assigned below can call itself.
            BranchVisitor<int, double, int> visit = null;
            visit = (currentDepth, currentLength, currentAngle) =>
            {
                Console.WriteLine($"BranchVisitor: {currentDepth} {currentLength} {currentAngle}");
                // Stopping at depth 2 gives 7 calls: the root, then two children, then four
                // grandchildren, each with half the length and the angle turned by minus or plus
                // 30.
                if (currentDepth < 2)
                {
                    visit(currentDepth + 1, currentLength / 2, currentAngle - 30);
                    visit(currentDepth + 1, currentLength / 2, currentAngle + 30);
                }
            };
            visit(0, 8, 90);

            NodeSubsetAction<char, string> member = (node, subset) =>
                Console.WriteLine($"NodeSubsetAction: {node} in {subset}: {subset.Contains(node)}");
            member('a', "abc");
            member('z', "abc");

            Selector<string, int> length = s => s.Length;
            InputTransform<string, string> upper = input => input.ToUpperInvariant();
            PairSelector<KeyValuePair<string, int>, string> pair = kvp => $"{kvp.Key}={kvp.Value}";
            Console.WriteLine($"Selector: {length("tree")} {length("")}");
            Console.WriteLine($"InputTransform: {upper("leaf")} {upper("Root")}");
            // The target-typed new builds KeyValuePair values, which print as a=1 and b=2.
            Console.WriteLine($"PairSelector: {pair(new("a", 1))} {pair(new("b", 2))}");
        }
    }
}
