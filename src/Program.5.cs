/*
 * Finds, by breadth-first search, every shortest sequence of crossings that turns the three item
 * flags false, and prints "Answer" and the move log for each. Main dequeues a state, counts it one
 * level deeper, and prints it if it is a goal. Otherwise it copies the state into each allowed
 * crossing and queues the copies that IsValid accepts. The shared bound ans, set at the first
 * goal, stops deeper states from being expanded.
 */
using System;
using System.Collections.Generic;

class Program68
{
    struct JyoutaiDef
    {
        /// <summary>
        /// Zero for the start state and incremented on dequeue, so a state reached after k
        /// crossings is checked with Level k+1.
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
        JyoutaiDef tp;
        tp = new JyoutaiDef();
        tp.Init();
        Queue<JyoutaiDef> que = new Queue<JyoutaiDef>();
        que.Enqueue(tp);

        // Stays int.MaxValue until the first goal is found, so nothing is pruned before then.
        int ans = int.MaxValue;

        while (que.Count != 0)
        {
            tp = que.Dequeue();
            // Equal levels still pass, so other goals of the same length are printed too. Their
            // children come back one level deeper and stop here, which empties the queue. No
            // visited set is kept, so the same flags can be queued many times.
            if (++tp.Level > ans)
            {
                continue;
            }

            if (tp.IsKyabetuLeft == false && tp.IsHitujiLeft == false && tp.IsOOkamiLeft == false)
            {
                ans = tp.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(tp.MoveLog);
                continue;
            }

            if (tp.IsNouhuLeft == true)
            {
                JyoutaiDef tp2;

                // 右へ移動
                // 何も連れずに右へ
                tp2 = tp;
                tp2.IsNouhuLeft = false;
                // tp2 = tp copied the struct, and += builds a new string, so neither the flags nor
                // the log of tp or of sibling moves change.
                tp2.MoveLog += "何も連れずに右,";
                if (IsValid(tp2)) { que.Enqueue(tp2); }

                // キャベツを連れて右へ
                if (tp.IsKyabetuLeft == true)
                {
                    tp2 = tp;
                    tp2.IsNouhuLeft = tp2.IsKyabetuLeft = false;
                    tp2.MoveLog += "キャベツを連れて右,";
                    if (IsValid(tp2)) { que.Enqueue(tp2); }
                }

                // 羊を連れて右へ
                if (tp.IsHitujiLeft == true)
                {
                    tp2 = tp;
                    tp2.IsNouhuLeft = tp2.IsHitujiLeft = false;
                    tp2.MoveLog += "羊を連れて右,";
                    if (IsValid(tp2)) { que.Enqueue(tp2); }
                }

                // 狼を連れて右へ
                if (tp.IsOOkamiLeft == true)
                {
                    tp2 = tp;
                    tp2.IsNouhuLeft = tp2.IsOOkamiLeft = false;
                    tp2.MoveLog += "狼を連れて右,";
                    if (IsValid(tp2)) { que.Enqueue(tp2); }
                }

            }
            else
            {
                JyoutaiDef tp2;

                // 左へ移動
                // 何も連れずに左へ
                tp2 = tp;
                tp2.IsNouhuLeft = true;
                tp2.MoveLog += "何も連れずに左,";
                if (IsValid(tp2)) { que.Enqueue(tp2); }

                // キャベツを連れて左へ
                if (tp.IsKyabetuLeft == false)
                {
                    tp2 = tp;
                    tp2.IsNouhuLeft = tp2.IsKyabetuLeft = true;
                    tp2.MoveLog += "キャベツを連れて左,";
                    if (IsValid(tp2)) { que.Enqueue(tp2); }
                }

                // 羊を連れて左へ
                if (tp.IsHitujiLeft == false)
                {
                    tp2 = tp;
                    tp2.IsNouhuLeft = tp2.IsHitujiLeft = true;
                    tp2.MoveLog += "羊を連れて左,";
                    if (IsValid(tp2)) { que.Enqueue(tp2); }
                }

                // 狼を連れて左へ
                if (tp.IsOOkamiLeft == false)
                {
                    tp2 = tp;
                    tp2.IsNouhuLeft = tp2.IsOOkamiLeft = true;
                    tp2.MoveLog += "狼を連れて左,";
                    if (IsValid(tp2)) { que.Enqueue(tp2); }
                }
            }
        }
    }

    /// <summary>
    /// Rejects a state where IsKyabetuLeft and IsHitujiLeft, or IsHitujiLeft and IsOOkamiLeft, both
    /// differ from IsNouhuLeft. Example: IsNouhuLeft true with IsHitujiLeft and IsOOkamiLeft false
    /// fails the second test, while IsKyabetuLeft and IsOOkamiLeft apart from IsNouhuLeft pass.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft == true && p.IsKyabetuLeft == false && p.IsHitujiLeft == false) { return false; }
        if (p.IsNouhuLeft == true && p.IsHitujiLeft == false && p.IsOOkamiLeft == false) { return false; }
        if (p.IsNouhuLeft == false && p.IsKyabetuLeft == true && p.IsHitujiLeft == true) { return false; }
        if (p.IsNouhuLeft == false && p.IsHitujiLeft == true && p.IsOOkamiLeft == true) { return false; }

        return true;
    }
}
