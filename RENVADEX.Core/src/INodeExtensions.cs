/*
 * Walks a binary node tree breadth first and orders nodes by their Start value.
 */
using static RENVADEX.Core.QuickSearchExpression;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENVADEX.Core
{
    public static class INodeExtensions
    {
        public static IEnumerable<INode> Descendants(this INode root)
        {
            // Yields each node before its children, level by level; only InternalNode children are
            // queued, so any other node acts as a leaf.
            var nodes = new Queue<INode>(new[] { root });

            while (nodes.Any())
            {
                INode node = nodes.Dequeue();

                yield return node;

                var internalNode = node as InternalNode;

                if (internalNode != null)
                {
                    nodes.Enqueue(internalNode.Child1);
                    nodes.Enqueue(internalNode.Child2);
                }
            }
        }
        public static IEnumerable<T> SortByStart<T>(this IEnumerable<T> nodes) where T : INode
        {
            var l = nodes.ToList();

            // Sorts a new copy; List.Sort is not stable, so nodes with equal starts may come back
            // in any order.
            l.Sort((x, y) => x.Start.CompareTo(y.Start));

            return l;
        }
    }
}
