using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace JALLATIX.EIVS.CoreService.Utils
{
    public static class SystemUtils
    {
        /// <summary>Runs the action on a pool thread once the delay has passed; returns at once.</summary>
        public static void DelayExcute(Action action, int delayMilliseconds)
        {
            Task.Delay(delayMilliseconds).ContinueWith(t => action());
        }

        /// <summary>The first node of the tree under root (root included, depth first) that matches, without recursion.</summary>
        public static T AntiRecursiveFind<T>(T root, Func<T, IEnumerable<T>> children, Func<T, bool> predicate) where T : class
        {
            var stack = new Stack<T>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                if (node == null)
                {
                    continue;
                }
                if (predicate(node))
                {
                    return node;
                }
                foreach (var child in (children(node) ?? Enumerable.Empty<T>()).Reverse())
                {
                    stack.Push(child);
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the tree from root without recursion: for each node, link(node, child) is called for
        /// every child that children gives (null counts as none), and the node it returns is walked next.
        /// </summary>
        public static void AntiRecursive<T>(this T root, Func<T, IEnumerable<T>> children, Func<T, T, T> link) where T : class
        {
            var stack = new Stack<T>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                foreach (var child in children(node) ?? Enumerable.Empty<T>())
                {
                    var next = link(node, child);
                    if (next != null)
                    {
                        stack.Push(next);
                    }
                }
            }
        }

        /// <summary>Whether match holds for target and start or any of start's ancestors, walking up until parent gives null.</summary>
        public static bool CheckParentRecursion<TTarget, T>(TTarget target, T start, Func<T, T> parent, Func<TTarget, T, bool> match) where T : class
        {
            for (var node = start; node != null; node = parent(node))
            {
                if (match(target, node))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>All items of the trees in source, at any depth, that match (all when predicate is null).</summary>
        public static List<T> GetChilrenRecursion<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> children, Func<T, bool> predicate)
        {
            var result = new List<T>();
            foreach (var item in source ?? Enumerable.Empty<T>())
            {
                if (predicate == null || predicate(item))
                {
                    result.Add(item);
                }
                result.AddRange(GetChilrenRecursion<T>(children(item), children, predicate));
            }
            return result;
        }

        /// <summary>All items of type TResult in the trees in source, at any depth, that match (all when predicate is null).</summary>
        public static List<TResult> GetChilrenRecursion<T, TResult>(this IEnumerable<T> source, Func<T, IEnumerable<T>> children, Func<TResult, bool> predicate) where TResult : T
        {
            return source.GetChilrenRecursion(children, p => p is TResult && (predicate == null || predicate((TResult)p))).Cast<TResult>().ToList();
        }
    }
}
