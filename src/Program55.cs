/*
 * Enumerates move sequences for four boolean side flags breadth-first from the all-true start, and
 * prints those that reach a goal at the first goal level. Main holds the queue and the min bound.
 * IsValid filters the up to four successors that each dequeued state produces by flipping
 * IsNouhuLeft, alone or with one matching item flag.
 */
using System;
using System.Collections.Generic;

class Program55
{
    static void Main()
    {
        var start = new JyoutaiDef();
        start.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(start);

        // Stays at int.MaxValue until a goal is found, then caps Level. Deeper states are
        // discarded on dequeue, which ends the loop.
        int min = int.MaxValue;

        while (queue.Count != 0)
        {
            var p = queue.Dequeue();
            // Level is incremented on the local copy, so it equals path length plus one. Example:
            // a state reached by two moves is checked here as Level 3.
            if (++p.Level > min) continue;

            // IsNouhuLeft is irrelevant to the goal, and goal states are printed, not expanded.
            if (!p.IsKyabetuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
            {
                min = p.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(p.MoveLog);
                continue;
            }

            if (p.IsNouhuLeft)
            {
                // Because JyoutaiDef is a struct, this assignment makes an independent copy, and
                // the string append leaves p's MoveLog unchanged.
                var newState = p;
                newState.IsNouhuLeft = false;
                newState.MoveLog += "何も連れずに右,";
                if (IsValid(newState)) queue.Enqueue(newState);

                if(p.IsKyabetuLeft)
                {
                    newState = p;
                    newState.IsNouhuLeft = false;
                    newState.IsKyabetuLeft = false;
                    newState.MoveLog += "キャベツを連れて右,";
                    if (IsValid(newState)) queue.Enqueue(newState);
                }
                if (p.IsHitujiLeft)
                {
                    newState = p;
                    newState.IsNouhuLeft = false;
                    newState.IsHitujiLeft = false;
                    newState.MoveLog += "羊を連れて右,";
                    if (IsValid(newState)) queue.Enqueue(newState);
                }
                if (p.IsOOkamiLeft)
                {
                    newState = p;
                    newState.IsNouhuLeft = false;
                    newState.IsOOkamiLeft = false;
                    newState.MoveLog += "狼を連れて右,";
                    if (IsValid(newState)) queue.Enqueue(newState);
                }
            }
            else
            {
                var newState = p;
                newState.IsNouhuLeft = true;
                newState.MoveLog += "何も連れずに左,";
                if (IsValid(newState)) queue.Enqueue(newState);

                if (!p.IsKyabetuLeft)
                {
                    newState = p;
                    newState.IsNouhuLeft = true;
                    newState.IsKyabetuLeft = true;
                    newState.MoveLog += "キャベツを連れて左,";
                    if (IsValid(newState)) queue.Enqueue(newState);
                }
                if (!p.IsHitujiLeft)
                {
                    newState = p;
                    newState.IsNouhuLeft = true;
                    newState.IsHitujiLeft = true;
                    newState.MoveLog += "羊を連れて左,";
                    if (IsValid(newState)) queue.Enqueue(newState);
                }
                if (!p.IsOOkamiLeft)
                {
                    newState = p;
                    newState.IsNouhuLeft = true;
                    newState.IsOOkamiLeft = true;
                    newState.MoveLog += "狼を連れて左,";
                    if (IsValid(newState)) queue.Enqueue(newState);
                }
            }
        }
    }

    static bool IsValid(JyoutaiDef p)
    {
        // The first rule catches Kyabetu and Hituji both false while IsNouhuLeft is true. The
        // third rule catches them both true while it is false; rules two and four do the same for
        // Hituji and Ookami.
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft) return false;
        else if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft) return false;
        else if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft) return false;
        else if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft) return false;
        else return true;
    }

    /// <summary>
    /// Path data, Level and MoveLog, travel with the four position flags in each copied node.
    /// </summary>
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
            IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;
        }
    }
}
