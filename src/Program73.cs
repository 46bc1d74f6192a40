/*
 * Searches breadth-first for the shortest sequences of crossings that leave Kyabetu, Hituji and
 * OOkami all off the left side, and prints each such MoveLog after "Answer". Main dequeues a
 * JyoutaiDef and builds copies in which Nouhu crosses alone or with one item from Nouhu's side. It
 * enqueues only the copies that IsValid accepts. minR holds the Level of the first goal found and
 * cuts off deeper states.
 */
using System;
using System.Collections.Generic;

class Program73
{
    /// <summary>
    /// This is a value type, so y = x copies every flag and the log string. Since += builds a new
    /// string, sibling moves built from the same x do not affect each other.
    /// </summary>
    struct JyoutaiDef
    {
        /// <summary>
        /// Set on dequeue rather than on enqueue. The start is read as 1, so a goal reached after k
        /// crossings is read as k + 1.
        /// </summary>
        internal int Level;

        internal string MoveLog;

        internal bool IsKyabetuLeft;

        internal bool IsHitujiLeft;

        internal bool IsOOkamiLeft;

        internal bool IsNouhuLeft;

        internal void Init()
        {
            this.IsKyabetuLeft = this.IsHitujiLeft = this.IsOOkamiLeft = this.IsNouhuLeft = true;
        }
    }

    static void Main()
    {
        JyoutaiDef x = new JyoutaiDef();

        x.Init();

        Queue<JyoutaiDef> q = new Queue<JyoutaiDef>();

        q.Enqueue(x);

        int minR = int.MaxValue;

        while (q.Count != 0)
        {
            x = q.Dequeue();

            // Levels leave the queue in nondecreasing order. Once a goal sets minR, every later
            // state is dropped, except those whose Level equals minR, which are still expanded and
            // printed if they are goals.
            if (++x.Level > minR) continue;

            // Nouhu's side is not tested; only the three item flags must be false.
            if (!x.IsKyabetuLeft && !x.IsHitujiLeft && !x.IsOOkamiLeft)
            {
                minR = x.Level;

                Console.WriteLine("Answer");
                Console.WriteLine(x.MoveLog);

                continue;
            }

            if (x.IsNouhuLeft)
            {
                JyoutaiDef y = x;

                y.IsNouhuLeft = false;
                y.MoveLog += "何も連れずに右,";

                if (IsValid(y)) q.Enqueue(y);

                if (x.IsKyabetuLeft)
                {
                    y = x;
                    y.IsNouhuLeft = y.IsKyabetuLeft = false;
                    y.MoveLog += "キャベツを連れて右,";

                    if (IsValid(y)) q.Enqueue(y);
                }

                if (x.IsHitujiLeft)
                {
                    y = x;
                    y.IsNouhuLeft = y.IsHitujiLeft = false;
                    y.MoveLog += "羊を連れて右,";

                    if (IsValid(y)) q.Enqueue(y);
                }

                if (x.IsOOkamiLeft)
                {
                    y = x;
                    y.IsNouhuLeft = y.IsOOkamiLeft = false;
                    y.MoveLog += "狼を連れて右,";

                    if (IsValid(y)) q.Enqueue(y);
                }
            }
            else
            {
                JyoutaiDef y = x;

                y.IsNouhuLeft = true;
                y.MoveLog += "何も連れずに左,";

                if (IsValid(y)) q.Enqueue(y);

                if (!x.IsKyabetuLeft)
                {
                    y = x;
                    y.IsNouhuLeft = y.IsKyabetuLeft = true;
                    y.MoveLog += "キャベツを連れて左,";

                    if (IsValid(y)) q.Enqueue(y);
                }

                if (!x.IsHitujiLeft)
                {
                    y = x;
                    y.IsNouhuLeft = y.IsHitujiLeft = true;
                    y.MoveLog += "羊を連れて左,";

                    if (IsValid(y)) q.Enqueue(y);
                }

                if (!x.IsOOkamiLeft)
                {
                    y = x;
                    y.IsNouhuLeft = y.IsOOkamiLeft= true;
                    y.MoveLog += "狼を連れて左,";

                    if (IsValid(y)) q.Enqueue(y);
                }
            }
        }
    }

    /// <summary>
    /// Rejects a state where Hituji is on the side opposite Nouhu together with Kyabetu or with
    /// OOkami. For example, Nouhu right with Hituji and OOkami left fails the last check.
    /// </summary>
    static bool IsValid(JyoutaiDef x)
    {
        if (x.IsNouhuLeft && !x.IsKyabetuLeft && !x.IsHitujiLeft) return false;

        if (x.IsNouhuLeft && !x.IsHitujiLeft && !x.IsOOkamiLeft) return false;

        if (!x.IsNouhuLeft && x.IsKyabetuLeft && x.IsHitujiLeft) return false;

        if (!x.IsNouhuLeft && x.IsHitujiLeft && x.IsOOkamiLeft) return false;

        return true;
    }
}
