/*
 * Breadth-first search over JyoutaiDef states. Main starts from all flags true, dequeues in FIFO
 * order, and enqueues each single-flag move that IsValid accepts, adding a label for it to
 * MoveLog. The first goal state fixes lastLevel, so every goal at that depth is printed and deeper
 * states are dropped, which lets the queue drain.
 */
using System;
using System.Collections.Generic;

class Program143
{
    private static void Main()
    {
        var start = new JyoutaiDef();
        start.Init();
        var queue = new Queue<JyoutaiDef>();
        queue.Enqueue(start);
        // int.MaxValue means no depth limit until the first goal sets one.
        var lastLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            var poped = queue.Dequeue();
            // The start has Level 0 and reads 1 here. Children copy the raised value, so a state
            // reached after n moves reads n + 1.
            poped.Level += 1;
            // FIFO order keeps dequeued Level nondecreasing. Skipping states past lastLevel
            // without expanding them therefore loses no shorter answer, and it is what ends the
            // loop.
            if (poped.Level > lastLevel)
            {
                continue;
            }
            // The goal test ignores IsNouhuLeft.
            if (!poped.IsKyabetuLeft && !poped.IsHitujiLeft && !poped.IsOOkamiLeft)
            {
                lastLevel = poped.Level;
                //貪欲だと、最短を保証できない
                Console.WriteLine("Answer");
                Console.WriteLine(poped.MoveLog);
                continue;
            }
            if (poped.IsNouhuLeft)
            {
                // Assigning a struct copies it, so changes to item never reach poped; each later
                // branch resets item from poped.
                var item = poped;
                item.IsNouhuLeft = false;
                item.MoveLog += "何も連れずに右,";
                if (IsValid(item))
                {
                    queue.Enqueue(item);
                }

                if (poped.IsKyabetuLeft)
                {
                    item = poped;
                    item.IsNouhuLeft = false;
                    item.IsKyabetuLeft = false;
                    item.MoveLog += "キャベツを連れて右,";
                    if (IsValid(item))
                    {
                        queue.Enqueue(item);
                    }
                }
                if (poped.IsHitujiLeft)
                {
                    item = poped;
                    item.IsNouhuLeft = false;
                    item.IsHitujiLeft = false;
                    item.MoveLog += "羊を連れて右,";
                    if (IsValid(item))
                    {
                        queue.Enqueue(item);
                    }
                }
                if (poped.IsOOkamiLeft)
                {
                    item = poped;
                    item.IsNouhuLeft = false;
                    item.IsOOkamiLeft = false;
                    item.MoveLog += "狼を連れて右,";
                    if (IsValid(item))
                    {
                        queue.Enqueue(item);
                    }
                }
            }
            else
            {
                var item = poped;
                item.IsNouhuLeft = true;
                item.MoveLog += "何も連れずに左,";
                if (IsValid(item))
                {
                    queue.Enqueue(item);
                }

                if (!poped.IsKyabetuLeft)
                {
                    item = poped;
                    item.IsNouhuLeft = true;
                    item.IsKyabetuLeft = true;
                    item.MoveLog += "キャベツを連れて左,";
                    if (IsValid(item))
                    {
                        queue.Enqueue(item);
                    }
                }
                if (!poped.IsHitujiLeft)
                {
                    item = poped;
                    item.IsNouhuLeft = true;
                    item.IsHitujiLeft = true;
                    item.MoveLog += "羊を連れて左,";
                    if (IsValid(item))
                    {
                        queue.Enqueue(item);
                    }
                }
                if (!poped.IsOOkamiLeft)
                {
                    item = poped;
                    item.IsNouhuLeft = true;
                    item.IsOOkamiLeft = true;
                    item.MoveLog += "狼を連れて左,";
                    if (IsValid(item))
                    {
                        queue.Enqueue(item);
                    }
                }

            }

        }
    }
    /// <summary>
    /// Rejects a state when IsNouhuLeft differs from both flags of the pair IsKyabetuLeft and
    /// IsHitujiLeft, or of the pair IsHitujiLeft and IsOOkamiLeft. From the start, moving only
    /// IsHitujiLeft leaves Nouhu right with the other two left. That matches no rule, so it is the
    /// one move enqueued; the other three all fail.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft)
        {
            return false;
        }
        else if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
        {
            return false;
        }
        else if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft)
        {
            return false;
        }
        else if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }

    struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            // Sets the start state. Level stays 0 and MoveLog stays null, which string
            // concatenation treats as empty.
            IsKyabetuLeft = IsHitujiLeft = IsOOkamiLeft = IsNouhuLeft = true;
        }
    }
}
