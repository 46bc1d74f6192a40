/*
 * Searches breadth-first for the shortest sequences of crossings over states made of four side
 * flags, and prints every sequence that reaches the goal at the smallest depth. Main dequeues a
 * state, raises its depth, then either reports it or enqueues one copy for each possible crossing,
 * each copy screened by IsValid. There is no visited set, so the same flags recur many times, and
 * only pruning by answerMinLevel ends the search.
 */
using System;
using System.Collections.Generic;

class Program130
{
    /// <summary>
    /// A value type, so each assignment is a full copy and a child can be changed without touching
    /// its parent; a true flag means that one is on the left.
    /// </summary>
    struct JyoutaiDef
    {
        /// <summary>
        /// 0 in the start state and raised on each dequeue, so a state reached after n crossings
        /// holds n+1; seven crossings give 8.
        /// </summary>
        internal int Level;
        /// <summary>
        /// Starts null; C# concatenation treats null as empty, so the first += gives just one label
        /// and its comma.
        /// </summary>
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
        var initg = new JyoutaiDef();
        initg.Init();
        var qs = new Queue<JyoutaiDef>();
        qs.Enqueue(initg);
        var answerMinLevel = int.MaxValue;
        while (qs.Count != 0)
        {
            var parent = qs.Dequeue();
            // The FIFO queue yields depths in nondecreasing order, so once a goal sets
            // answerMinLevel every deeper state is dropped, while goals at the same depth still
            // print because the test is strictly greater-than.
            if (++parent.Level > answerMinLevel) continue;
            // The goal ignores IsNouhuLeft and needs only the three item flags to be false.
            if (!(parent.IsKyabetuLeft || parent.IsHitujiLeft || parent.IsOOkamiLeft))
            {
                answerMinLevel = parent.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(parent.MoveLog);
            }
            else
            {
                if (parent.IsNouhuLeft)
                {
                    //HidariToMigi
                    {
                        // Copying after the increment lets each child inherit the parent's new
                        // depth.
                        var child = parent;
                        child.IsNouhuLeft = false;
                        child.MoveLog += "何も連れずに右,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                    if (parent.IsKyabetuLeft)
                    {
                        var child = parent;
                        child.IsNouhuLeft = false;
                        child.IsKyabetuLeft = false;
                        child.MoveLog += "キャベツを連れて右,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                    if (parent.IsHitujiLeft)
                    {
                        var child = parent;
                        child.IsNouhuLeft = false;
                        child.IsHitujiLeft = false;
                        child.MoveLog += "羊を連れて右,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                    if (parent.IsOOkamiLeft)
                    {
                        var child = parent;
                        child.IsNouhuLeft = false;
                        child.IsOOkamiLeft = false;
                        child.MoveLog += "狼を連れて右,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                }
                else
                {
                    //MigiToHidari
                    {
                        var child = parent;
                        child.IsNouhuLeft = true;
                        child.MoveLog += "何も連れずに左,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                    if (!parent.IsKyabetuLeft)
                    {
                        var child = parent;
                        child.IsNouhuLeft = true;
                        child.IsKyabetuLeft = true;
                        child.MoveLog += "キャベツを連れて左,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                    if (!parent.IsHitujiLeft)
                    {
                        var child = parent;
                        child.IsNouhuLeft = true;
                        child.IsHitujiLeft = true;
                        child.MoveLog += "羊を連れて左,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                    if (!parent.IsOOkamiLeft)
                    {
                        var child = parent;
                        child.IsNouhuLeft = true;
                        child.IsOOkamiLeft = true;
                        child.MoveLog += "狼を連れて左,";
                        if (IsValid(child)) qs.Enqueue(child);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Rejects a state when IsHitujiLeft differs from IsNouhuLeft and IsKyabetuLeft or IsOOkamiLeft
    /// matches IsHitujiLeft. Example: clearing IsNouhuLeft and IsKyabetuLeft from the start leaves
    /// IsHitujiLeft and IsOOkamiLeft true, which the fourth test rejects.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft) return false;
        if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft) return false;
        if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft) return false;
        if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft) return false;
        return true;
    }
}
