/*
 * Prints the shortest move logs that move all three item flags from true to false, found by
 * breadth-first search over value-type states. Main pulls a state, raises its Level, prints it if
 * it is a goal, else enqueues each valid one-trip successor. With no record of visited states, the
 * search stops only because entries past the first answer's Level are skipped.
 */
using System;
using System.Collections.Generic;

class Program59
{
    private static void Main()
    {
        JyoutaiDef jyoutai = new JyoutaiDef();
        jyoutai.Init();

        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(jyoutai);

        // int.MaxValue means no answer yet; after that, this value caps how deep an entry may go
        // before it is dropped.
        int answerLevel = int.MaxValue;

        while (queue.Count != 0)
        {
            var j = queue.Dequeue();

            // The increment acts on the dequeued copy; since a successor's Level is copied from
            // its parent, a child is one higher when it is itself dequeued.
            if (++j.Level > answerLevel)
            {
                continue;
            }

            // Goal states are not expanded, and the Nouhu flag plays no part in this test.
            if (!j.IsKyabetuLeft && !j.IsHitujiLeft && !j.IsOOkamiLeft)
            {
                answerLevel = j.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(j.MoveLog);
                continue;
            }

            if (j.IsNouhuLeft)
            {
                // j2 is rebuilt from j for every option, so flags cleared for one move are not
                // carried into the next.
                var j2 = j;
                j2.IsNouhuLeft = false;
                j2.MoveLog += "何も連れずに右,";
                if (IsValid(j2)) queue.Enqueue(j2);

                if (j.IsKyabetuLeft)
                {
                    j2 = j;
                    j2.IsNouhuLeft = false;
                    j2.IsKyabetuLeft = false;
                    j2.MoveLog += "キャベツを連れて右,";
                    if (IsValid(j2)) queue.Enqueue(j2);
                }

                if (j.IsHitujiLeft)
                {
                    j2 = j;
                    j2.IsNouhuLeft = false;
                    j2.IsHitujiLeft = false;
                    j2.MoveLog += "羊を連れて右,";
                    if (IsValid(j2)) queue.Enqueue(j2);
                }

                if (j.IsOOkamiLeft)
                {
                    j2 = j;
                    j2.IsNouhuLeft = false;
                    j2.IsOOkamiLeft = false;
                    j2.MoveLog += "狼を連れて右,";
                    if (IsValid(j2)) queue.Enqueue(j2);
                }
            }
            else
            {
                var j2 = j;
                j2.IsNouhuLeft = true;
                j2.MoveLog += "何も連れずに左,";
                if (IsValid(j2)) queue.Enqueue(j2);

                if (!j.IsKyabetuLeft)
                {
                    j2 = j;
                    j2.IsNouhuLeft = true;
                    j2.IsKyabetuLeft = true;
                    j2.MoveLog += "キャベツを連れて左,";
                    if (IsValid(j2)) queue.Enqueue(j2);
                }

                if (!j.IsHitujiLeft)
                {
                    j2 = j;
                    j2.IsNouhuLeft = true;
                    j2.IsHitujiLeft = true;
                    j2.MoveLog += "羊を連れて左,";
                    if (IsValid(j2)) queue.Enqueue(j2);
                }

                if (!j.IsOOkamiLeft)
                {
                    j2 = j;
                    j2.IsNouhuLeft = true;
                    j2.IsOOkamiLeft = true;
                    j2.MoveLog += "狼を連れて左,";
                    if (IsValid(j2)) queue.Enqueue(j2);
                }
            }
        }
    }

    /// <summary>
    /// A state is accepted unless Nouhu is away from a side holding Kyabetu and Hituji, or Hituji
    /// and OOkami. The first two tests cover the right side, the last two cover the left.
    /// </summary>
    private static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft)
        {
            return false;
        }

        if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
        {
            return false;
        }

        if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft)
        {
            return false;
        }

        if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft)
        {
            return false;
        }

        return true;
    }

    private struct JyoutaiDef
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
