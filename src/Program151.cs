/*
 * Breadth-first search over four side flags that prints every shortest move sequence taking the
 * three items to the right side. Main copies each dequeued JyoutaiDef once per possible move,
 * keeps the copies that IsValid accepts and queues them. Once a goal sets Saitan, deeper states
 * are dropped, so the queue empties.
 */
using System;
using System.Collections.Generic;

class Program151
{
    struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;
        /// <summary>
        /// Leaves Level at 0 and MoveLog null, and a later MoveLog += treats null as empty. Main
        /// must call this first, since an all-false default already passes the goal test and would
        /// print an empty answer.
        /// </summary>
        internal void Init()
        {
            this.IsNouhuLeft = this.IsOOkamiLeft = this.IsHitujiLeft = this.IsKyabetuLeft = true;
        }
    }
    static void Main()
    {
        JyoutaiDef InitJyoutai = new JyoutaiDef();
        InitJyoutai.Init();

        Queue<JyoutaiDef> Parents = new Queue<JyoutaiDef>();
        Parents.Enqueue(InitJyoutai);

        int Saitan = int.MaxValue;
        while (Parents.Count != 0)
        {
            JyoutaiDef p = Parents.Dequeue();
            // Bumps only this copy, and the children copied below inherit it, so a state reached
            // after k moves has Level k + 1 here. No visited set exists, so pruning anything
            // deeper than Saitan is what lets the queue drain.
            if (++p.Level > Saitan)
            {
                continue;
            }

            // IsNouhuLeft is not tested because IsValid rejects IsNouhuLeft true while
            // IsKyabetuLeft and IsHitujiLeft are false. Any goal state here therefore has
            // IsNouhuLeft false.
            if (p.IsKyabetuLeft == false && p.IsHitujiLeft == false && p.IsOOkamiLeft == false)
            {
                // Continuing instead of breaking lets later goals at the same Level print too, and
                // goal states themselves are never expanded.
                Saitan = p.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(p.MoveLog);
                continue;
            }

            if (p.IsNouhuLeft == true) // 左にいる時
            {
                { // 何もつれていかない

                    // 状態の用意
                    JyoutaiDef Ch = p;
                    Ch.IsNouhuLeft = false;
                    Ch.MoveLog += "何も連れずに右,";

                    // Each block edits its own struct copy of p. Valid children queue in the order
                    // alone, Kyabetu, Hituji, OOkami, which fixes the print order of equal-length
                    // answers.
                    if (IsValid(Ch)) Parents.Enqueue(Ch);
                }

                { // キャベツをつれていく
                    if (p.IsKyabetuLeft == true)
                    {
                        // 状態の用意
                        JyoutaiDef Ch = p;
                        Ch.IsNouhuLeft = false;
                        Ch.IsKyabetuLeft = false;
                        Ch.MoveLog += "キャベツを連れて右,";

                        if (IsValid(Ch)) Parents.Enqueue(Ch);
                    }
                }

                { // ひつじをつれていく
                    if (p.IsHitujiLeft == true)
                    {
                        // 状態の用意
                        JyoutaiDef Ch = p;
                        Ch.IsNouhuLeft = false;
                        Ch.IsHitujiLeft = false;
                        Ch.MoveLog += "羊を連れて右,";

                        // From the start state only this move passes IsValid. The other three
                        // leave Hituji on the left with Kyabetu or OOkami while IsNouhuLeft is
                        // false.
                        if (IsValid(Ch)) Parents.Enqueue(Ch);
                    }
                }

                { // おおかみをつれていく
                    if (p.IsOOkamiLeft == true)
                    {

                        // 状態の用意
                        JyoutaiDef Ch = p;
                        Ch.IsNouhuLeft = false;
                        Ch.IsOOkamiLeft = false;
                        Ch.MoveLog += "狼を連れて右,";

                        if (IsValid(Ch)) Parents.Enqueue(Ch);
                    }
                }
            }
            else
            {
                { // 何もつれていかない

                    // 状態の用意
                    JyoutaiDef Ch = p;
                    // Return trips mirror the branch above, and an item may come back only while
                    // its flag is false.
                    Ch.IsNouhuLeft = true;
                    Ch.MoveLog += "何も連れずに左,";

                    if (IsValid(Ch)) Parents.Enqueue(Ch);
                }

                { // キャベツをつれていく
                    if (p.IsKyabetuLeft == false)
                    {
                        // 状態の用意
                        JyoutaiDef Ch = p;
                        Ch.IsNouhuLeft = true;
                        Ch.IsKyabetuLeft = true;
                        Ch.MoveLog += "キャベツを連れて左,";

                        if (IsValid(Ch)) Parents.Enqueue(Ch);
                    }
                }

                { // ひつじをつれていく
                    if (p.IsHitujiLeft == false)
                    {
                        // 状態の用意
                        JyoutaiDef Ch = p;
                        Ch.IsNouhuLeft = true;
                        Ch.IsHitujiLeft = true;
                        Ch.MoveLog += "羊を連れて左,";

                        if (IsValid(Ch)) Parents.Enqueue(Ch);
                    }
                }

                { // おおかみをつれていく
                    if (p.IsOOkamiLeft == false)
                    {

                        // 状態の用意
                        JyoutaiDef Ch = p;
                        Ch.IsNouhuLeft = true;
                        Ch.IsOOkamiLeft = true;
                        Ch.MoveLog += "狼を連れて左,";

                        if (IsValid(Ch)) Parents.Enqueue(Ch);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rejects a state where Hituji shares the side without IsNouhuLeft with Kyabetu or with
    /// OOkami. Kyabetu with OOkami is allowed, and Level and MoveLog are ignored.
    /// </summary>
    private static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft) // 左にいる時
        {
            if (p.IsKyabetuLeft == false && p.IsHitujiLeft == false) // ひつじとキャベツを残していく
                return false;
            else if (p.IsHitujiLeft == false && p.IsOOkamiLeft == false) // おおかみとひつじを残していく
                return false;
        }
        else
        {
            if (p.IsKyabetuLeft == true && p.IsHitujiLeft == true) // ひつじとキャベツを残していく
                return false;
            else if (p.IsHitujiLeft == true && p.IsOOkamiLeft == true) // おおかみとひつじを残していく
                return false;
        }

        return true;
    }

}
