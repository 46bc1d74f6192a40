/*
 * Breadth-first search over states of four boolean flags, starting with all of them true, that
 * prints the move log of each goal state at the shallowest depth found. Main dequeues a
 * JyoutaiDef, flips IsNouhuLeft together with at most one flag on its side, and enqueues the
 * successors that IsValid accepts. There is no visited set, so ｍｉｎ is the only bound: once a goal
 * sets it, deeper states are dropped and the queue drains.
 */
using System;
using System.Collections.Generic;

class Program27
{
    static void Main()
    {
        var start = new JyoutaiDef();
        start.Init();
        var queue = new Queue<JyoutaiDef>();
        queue.Enqueue(start);
        int ｍｉｎ = int.MaxValue;
        while (queue.Count != 0)
        {
            var dq = queue.Dequeue();
            // Level is raised on the dequeued copy, so the start reads 1 and a state reached after
            // k moves reads k+1. Children copy the raised value. Goals at equal depth still print
            // after ｍｉｎ is set.
            if (++dq.Level > ｍｉｎ) continue;
            // The goal test ignores IsNouhuLeft.
            if (!dq.IsKyabetuLeft &&
                !dq.IsHitujiLeft &&
                !dq.IsOOkamiLeft)
            {
                ｍｉｎ = dq.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(dq.MoveLog);
                continue;
            }
            if (dq.IsNouhuLeft)
            {
                // Struct assignment copies, so each successor edits its own fields and dq stays
                // intact for the next branch.
                var nq1 = dq;
                nq1.IsNouhuLeft = false;
                nq1.MoveLog += "何も連れずに右,";
                if (IsValid(nq1)) queue.Enqueue(nq1);
                if (dq.IsKyabetuLeft)
                {
                    var nq2 = dq;
                    nq2.IsNouhuLeft = false;
                    nq2.IsKyabetuLeft = false;
                    nq2.MoveLog += "キャベツを連れて右,";
                    if (IsValid(nq2)) queue.Enqueue(nq2);
                }
                if (dq.IsHitujiLeft)
                {
                    var nq3 = dq;
                    nq3.IsNouhuLeft = false;
                    nq3.IsHitujiLeft = false;
                    nq3.MoveLog += "羊を連れて右,";
                    if (IsValid(nq3)) queue.Enqueue(nq3);
                }
                if (dq.IsOOkamiLeft)
                {
                    var nq4 = dq;
                    nq4.IsNouhuLeft = false;
                    nq4.IsOOkamiLeft = false;
                    nq4.MoveLog += "狼を連れて右,";
                    if (IsValid(nq4)) queue.Enqueue(nq4);
                }
            }
            else
            {
                var nq1 = dq;
                nq1.IsNouhuLeft = true;
                nq1.MoveLog += "何も連れずに左,";
                if (IsValid(nq1)) queue.Enqueue(nq1);
                if (!dq.IsKyabetuLeft)
                {
                    var nq2 = dq;
                    nq2.IsNouhuLeft = true;
                    nq2.IsKyabetuLeft = true;
                    nq2.MoveLog += "キャベツを連れて左,";
                    if (IsValid(nq2)) queue.Enqueue(nq2);
                }
                if (!dq.IsHitujiLeft)
                {
                    var nq3 = dq;
                    nq3.IsNouhuLeft = true;
                    nq3.IsHitujiLeft = true;
                    nq3.MoveLog += "羊を連れて左,";
                    if (IsValid(nq3)) queue.Enqueue(nq3);
                }
                if (!dq.IsOOkamiLeft)
                {
                    var nq4 = dq;
                    nq4.IsNouhuLeft = true;
                    nq4.IsOOkamiLeft = true;
                    nq4.MoveLog += "狼を連れて左,";
                    if (IsValid(nq4)) queue.Enqueue(nq4);
                }
            }
        }
    }

    /// <summary>
    /// Rejects a state where IsNouhuLeft differs from both IsKyabetuLeft and IsHitujiLeft, or from
    /// both IsHitujiLeft and IsOOkamiLeft. Example: from the all-true start, crossing with
    /// IsKyabetuLeft leaves IsHitujiLeft and IsOOkamiLeft true while IsNouhuLeft is false, so the
    /// fourth test fails.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft)
            return false;
        else if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
            return false;
        else if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft)
            return false;
        else if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft)
            return false;
        else
            return true;
    }

    struct JyoutaiDef
    {
        internal int Level;
        /// <summary>
        /// Starts null; the first += treats null as empty, so the log begins with the first move.
        /// </summary>
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            IsNouhuLeft =
                IsOOkamiLeft =
                IsHitujiLeft =
                IsKyabetuLeft = true;
        }
    }
}
