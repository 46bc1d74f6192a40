/*
 * Finds the shortest move sequences for a river crossing by breadth-first search, starting with
 * all four flags (Nouhu, Kyabetu, Hituji, OOkami) true, meaning on the left bank. Main dequeues a
 * PuzzleState, tries every move that the bank of Nouhu allows, and enqueues each copy that IsValid
 * accepts, appending a step to MoveLog. A state whose other three flags are false is printed with
 * its log, and its Level becomes min. No visited set is kept; the search ends because, once min is
 * set, deeper states are dropped without children.
 */
using System;
using System.Collections.Generic;

class Program169
{

    struct PuzzleState
    {
        /// <summary>
        /// Raised when a state is dequeued, so the start state is checked at 1 and a state reached
        /// after k moves at k + 1.
        /// </summary>
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            IsKyabetuLeft = IsHitujiLeft = IsOOkamiLeft = IsNouhuLeft = true;
        }
    }

    static void Main()
    {
        var inp = new PuzzleState();
        inp.Init();

        var q = new Queue<PuzzleState>();
        q.Enqueue(inp);

        // int.MaxValue means no answer yet; only states deeper than min are skipped, so every
        // answer of the shortest length is printed, one after another.
        var min = int.MaxValue;

        while (q.Count != 0)
        {
            inp = q.Dequeue();
            inp.Level++;
            if (inp.Level > min) continue;

            // Nouhu is not checked: with all three on the right and Nouhu left, IsValid has
            // already rejected the state, so goal states always have Nouhu on the right.
            if (inp.IsKyabetuLeft == false && inp.IsHitujiLeft == false && inp.IsOOkamiLeft == false)
            {
                min = inp.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(inp.MoveLog);
                continue;
            }

            if (inp.IsNouhuLeft)
            {
                // PuzzleState is a struct, so each r = inp makes a separate copy and a move never
                // alters inp or states already queued.
                var r = inp;
                r.IsNouhuLeft = false;
                r.MoveLog += "何も連れずに右,";
                if (IsValid(r)) q.Enqueue(r);

                if (inp.IsKyabetuLeft)
                {
                    r = inp;
                    r.IsNouhuLeft = r.IsKyabetuLeft = false;
                    r.MoveLog += "キャベツを連れて右,";
                    if (IsValid(r)) q.Enqueue(r);
                }
                if (inp.IsHitujiLeft)
                {
                    r = inp;
                    r.IsNouhuLeft = r.IsHitujiLeft = false;
                    r.MoveLog += "羊を連れて右,";
                    if (IsValid(r)) q.Enqueue(r);
                }
                if (inp.IsOOkamiLeft)
                {
                    r = inp;
                    r.IsNouhuLeft = r.IsOOkamiLeft = false;
                    r.MoveLog += "狼を連れて右,";
                    if (IsValid(r)) q.Enqueue(r);
                }
            }
            else
            {
                var r = inp;
                r.IsNouhuLeft = true;
                r.MoveLog += "何も連れずに左,";
                if (IsValid(r)) q.Enqueue(r);

                if (!inp.IsKyabetuLeft)
                {
                    r = inp;
                    r.IsNouhuLeft = r.IsKyabetuLeft =  true;
                    r.MoveLog += "キャベツを連れて左,";
                    if (IsValid(r)) q.Enqueue(r);
                }
                if (!inp.IsHitujiLeft)
                {
                    r = inp;
                    r.IsNouhuLeft = r.IsHitujiLeft = true;
                    r.MoveLog += "羊を連れて左,";
                    if (IsValid(r)) q.Enqueue(r);
                }
                if (!inp.IsOOkamiLeft)
                {
                    r = inp;
                    r.IsNouhuLeft = r.IsOOkamiLeft = true;
                    r.MoveLog += "狼を連れて左,";
                    if (IsValid(r)) q.Enqueue(r);
                }
            }
        }
    }

    /// <summary>
    /// Rejects a state that leaves a pair on the bank without Nouhu: Kyabetu with Hituji, or Hituji
    /// with OOkami. The first two checks cover the right bank while Nouhu is left, the last two the
    /// left bank while Nouhu is right.
    /// </summary>
    static bool IsValid(PuzzleState p)
    {
        if (p.IsNouhuLeft && p.IsKyabetuLeft == false && p.IsHitujiLeft == false) return false;
        if (p.IsNouhuLeft && p.IsHitujiLeft == false && p.IsOOkamiLeft == false) return false;
        if (p.IsNouhuLeft == false && p.IsKyabetuLeft && p.IsHitujiLeft) return false;
        if (p.IsNouhuLeft == false && p.IsHitujiLeft && p.IsOOkamiLeft) return false;
        return true; 
    }

}
