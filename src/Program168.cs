/*
 * Runs a breadth-first search over states of four booleans, all true at the start, for the fewest
 * moves that make IsKyabetuLeft, IsHitujiLeft and IsOOkamiLeft false. Each move flips IsNouhuLeft,
 * together with at most one other flag that shares its value, and IsValid filters the results.
 * Every goal reached at the smallest Level is printed with its MoveLog.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Security.Cryptography;
using static System.Math;

class Program168
{
    static void Main()
    {
        var current = new JyoutaiDef(); current.Init();
        // No visited set is kept, so one arrangement can be queued along many paths; the check
        // against minans is what ends the search.
        Queue<JyoutaiDef> queue = new();
        queue.Enqueue(current);
        int minans = int.MaxValue;

        while (queue.Count != 0)
        {
            current = queue.Dequeue();

            // Level is raised on the dequeued copy, so the start state has Level 1 and a goal
            // after n moves has n+1. Deeper states are dropped but equal ones still pass, so every
            // tied shortest answer prints.
            if (++current.Level > minans) continue;

            // IsNouhuLeft is not checked here, and a goal state's successors are never expanded.
            if (current.IsKyabetuLeft == false &&
                current.IsHitujiLeft == false && current.IsOOkamiLeft == false)
            {
                minans = current.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(current.MoveLog);
                continue;
            }

            if (current.IsNouhuLeft == true)
            {
                // p is a struct copy, so each candidate starts again from current, which stays
                // unchanged.
                var p = current; p.IsNouhuLeft = false; p.MoveLog += "何も連れずに右,";
                if (IsValid(p)) queue.Enqueue(p);

                if (current.IsKyabetuLeft)
                {
                    p = current; p.IsNouhuLeft = p.IsKyabetuLeft = false; p.MoveLog += "キャベツを連れて右,";
                    if (IsValid(p)) queue.Enqueue(p);
                }
                if (current.IsHitujiLeft)
                {
                    p = current; p.IsNouhuLeft = p.IsHitujiLeft = false; p.MoveLog += "羊を連れて右,";
                    if (IsValid(p)) queue.Enqueue(p);
                }
                if (current.IsOOkamiLeft)
                {
                    p = current; p.IsNouhuLeft = p.IsOOkamiLeft = false; p.MoveLog += "狼を連れて右,";
                    if (IsValid(p)) queue.Enqueue(p);
                }
            }
            else
            {
                var p = current; p.IsNouhuLeft = true; p.MoveLog += "何も連れずに左,";
                if (IsValid(p)) queue.Enqueue(p);

                if (current.IsKyabetuLeft == false)
                {
                    p = current; p.IsNouhuLeft = p.IsKyabetuLeft = true; p.MoveLog += "キャベツを連れて左,";
                    if (IsValid(p)) queue.Enqueue(p);
                }
                if (current.IsHitujiLeft == false)
                {
                    p = current; p.IsNouhuLeft = p.IsHitujiLeft = true; p.MoveLog += "羊を連れて左,";
                    if (IsValid(p)) queue.Enqueue(p);
                }
                if (current.IsOOkamiLeft == false)
                {
                    p = current; p.IsNouhuLeft = p.IsOOkamiLeft = true; p.MoveLog += "狼を連れて左,";
                    if (IsValid(p)) queue.Enqueue(p);
                }
            }
        }
    }

    /// <summary>
    /// Rejects a state when IsNouhuLeft differs from IsHitujiLeft and IsHitujiLeft equals
    /// IsKyabetuLeft or IsOOkamiLeft; the start state passes.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft == true && p.IsKyabetuLeft == false && p.IsHitujiLeft == false) return false;
        if (p.IsNouhuLeft == true && p.IsHitujiLeft == false && p.IsOOkamiLeft == false) return false;

        if (p.IsNouhuLeft == false && p.IsKyabetuLeft == true && p.IsHitujiLeft == true) return false;
        if (p.IsNouhuLeft == false && p.IsHitujiLeft == true && p.IsOOkamiLeft == true) return false;

        return true;
    }

    struct JyoutaiDef
    {
        internal int Level;
        /// <summary>
        /// MoveLog starts null, and string += treats null as empty.
        /// </summary>
        internal string MoveLog;
        internal bool IsKyabetuLeft, IsHitujiLeft, IsOOkamiLeft, IsNouhuLeft;
        /// <summary>
        /// Level stays 0 and MoveLog stays null from the struct default.
        /// </summary>
        internal void Init() => IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;
    }
}
