/*
 * Searches breadth-first, using a FIFO queue of JyoutaiDef values, for the shortest move sequences
 * that start with all four flags true and end with IsKyabetuLeft, IsHitujiLeft and IsOOkamiLeft
 * all false. Each move flips IsNouhuLeft, and may also flip one other flag that had the same value
 * as IsNouhuLeft. IsValid checks each resulting node before it is enqueued. Main prints the path
 * of every goal node it reaches at the smallest Level found, then drains the queue.
 */
using System;
using System.Collections.Generic;

class Program99
{
    /// <summary>
    /// A struct, so it is copied by value; each assignment to Next gives Main an independent copy,
    /// letting every child start from an unchanged parent.
    /// </summary>
    struct JyoutaiDef
    {
        internal int Level;
        /// <summary>
        /// Holds comma-terminated move labels; it starts null, which string += treats as empty, so
        /// the first move's label becomes the whole log.
        /// </summary>
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;
        internal void Init()
        {
            IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;
        }
    }
    static void Main()
    {
        var first = new JyoutaiDef();
        first.Init();
        var Queue = new Queue<JyoutaiDef>();
        Queue.Enqueue(first);

        // Level of the first goal found; int.MaxValue means no goal yet, so no node is cut off
        // until an answer has been printed.
        var MinAnsLevel = int.MaxValue;
        while (Queue.Count != 0)
        {
            var tmp = Queue.Dequeue();
            var Next = tmp;
            // Levels leave the FIFO queue in nondecreasing order, so goal nodes that tie the best
            // level still print while deeper nodes are dropped; states are never deduplicated, and
            // only this cut lets the queue run empty.
            if (++Next.Level > MinAnsLevel) continue;
            // Every child below restarts from tmp, so without this copy each child would keep its
            // parent's Level and the depth cut would never apply.
            tmp.Level = Next.Level;
            if (!Next.IsKyabetuLeft && !Next.IsHitujiLeft && !Next.IsOOkamiLeft)
            {
                MinAnsLevel = Next.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(Next.MoveLog);
            }
            else
            {
                // Example from the start node: moving alone, with IsKyabetuLeft, or with
                // IsOOkamiLeft leaves a pair that IsValid rejects, so only the IsHitujiLeft move
                // is enqueued.
                if (Next.IsNouhuLeft)
                {
                    Next = tmp;
                    Next.IsNouhuLeft = false;
                    Next.MoveLog += "何も連れずに右,";
                    if (IsValid(Next))
                        Queue.Enqueue(Next);

                    if (tmp.IsKyabetuLeft)
                    {
                        Next = tmp;
                        Next.IsNouhuLeft = Next.IsKyabetuLeft = false;
                        Next.MoveLog += "キャベツを連れて右,";
                        if (IsValid(Next))
                            Queue.Enqueue(Next);
                    }

                    if (tmp.IsHitujiLeft)
                    {
                        Next = tmp;
                        Next.IsNouhuLeft = Next.IsHitujiLeft = false;
                        Next.MoveLog += "羊を連れて右,";
                        if (IsValid(Next))
                            Queue.Enqueue(Next);
                    }

                    if (tmp.IsOOkamiLeft)
                    {
                        Next = tmp;
                        Next.IsNouhuLeft = Next.IsOOkamiLeft = false;
                        Next.MoveLog += "狼を連れて右,";
                        if (IsValid(Next))
                            Queue.Enqueue(Next);
                    }
                }
                else
                {
                    Next = tmp;
                    Next.IsNouhuLeft = true;
                    Next.MoveLog += "何も連れずに左,";
                    if (IsValid(Next))
                        Queue.Enqueue(Next);

                    if (!tmp.IsKyabetuLeft)
                    {
                        Next = tmp;
                        Next.IsNouhuLeft = Next.IsKyabetuLeft = true;
                        Next.MoveLog += "キャベツを連れて左,";
                        if (IsValid(Next))
                            Queue.Enqueue(Next);
                    }

                    if (!tmp.IsHitujiLeft)
                    {
                        Next = tmp;
                        Next.IsNouhuLeft = Next.IsHitujiLeft = true;
                        Next.MoveLog += "羊を連れて左,";
                        if (IsValid(Next))
                            Queue.Enqueue(Next);
                    }

                    if (!tmp.IsOOkamiLeft)
                    {
                        Next = tmp;
                        Next.IsNouhuLeft = Next.IsOOkamiLeft = true;
                        Next.MoveLog += "狼を連れて左,";
                        if (IsValid(Next))
                            Queue.Enqueue(Next);
                    }
                }       
            }
        }
    }
    /// <summary>
    /// Rejects a node when IsHitujiLeft is on the same side as IsKyabetuLeft or IsOOkamiLeft while
    /// IsNouhuLeft is on the other side; IsKyabetuLeft and IsOOkamiLeft alone together always pass.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft) return false;
        else if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft) return false;
        else if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft) return false;
        else if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft) return false;
        else return true;
    }
}
