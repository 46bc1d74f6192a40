/*
 * Searches breadth-first for every shortest sequence of moves that turns IsKyabetuLeft,
 * IsHitujiLeft and IsOOkamiLeft all false, and prints each one. Main takes states from a queue
 * and, for each state, builds copies for every crossing that flips IsNouhuLeft, either alone or
 * with one flag that shares its value. IsValid filters each copy before it is queued. The first
 * goal found sets mintesuu, which then stops deeper states.
 */
using System;
using System.Collections.Generic;

internal class Program97
{
    private struct JyoutaiDef
    {
        /// <summary>
        /// Main adds one each time a state is dequeued, so a state reached after n moves reads n +
        /// 1 at the goal test.
        /// </summary>
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            // 初期状態
            IsKyabetuLeft = IsHitujiLeft = IsOOkamiLeft = IsNouhuLeft = true;
        }
    }

    static void Main()
    {
        JyoutaiDef p = new JyoutaiDef();
        p.Init();

        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(p);

        // int.MaxValue means no goal has been found yet, so nothing is pruned before the first
        // one.
        int mintesuu = int.MaxValue;


        // No visited set is kept, so the same arrangement can be queued more than once. The queue
        // drains because children of the goal level are dropped by the Level check.
        while (queue.Count != 0)
        {
            p = queue.Dequeue();

            // Children inherit this incremented Level. States at an equal level still run, so
            // every shortest sequence is printed, not only the first.
            if (++p.Level > mintesuu)
            {
                continue;
            }


            // IsNouhuLeft plays no part in the goal test, and goals are not expanded.
            if (!p.IsKyabetuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
            {
                mintesuu = p.Level;

                Console.WriteLine("Answer");
                Console.WriteLine(p.MoveLog);

                continue;
            }

            if(p.IsNouhuLeft==true)
            {
                // np = p copies the struct, so p stays intact for the later branches. From the
                // start state, only the IsHitujiLeft move passes IsValid.
                var np = p;
                np.IsNouhuLeft = false;
                np.MoveLog += "何も連れずに右,";
                if (IsValid(np))
                {
                    queue.Enqueue(np);
                }

                if (p.IsKyabetuLeft == true)
                {
                    np = p;
                    np.IsNouhuLeft = false;
                    np.IsKyabetuLeft = false;
                    np.MoveLog += "キャベツを連れて右,";
                    if (IsValid(np))
                    {
                        queue.Enqueue(np);
                    }
                }

                if(p.IsHitujiLeft==true)
                {
                    np = p;
                    np.IsNouhuLeft = false;
                    np.IsHitujiLeft = false;
                    np.MoveLog += "羊を連れて右,";
                    if (IsValid(np))
                    {
                        queue.Enqueue(np);
                    }
                }

                if(p.IsOOkamiLeft==true)
                {
                    np = p;
                    np.IsNouhuLeft = false;
                    np.IsOOkamiLeft = false;
                    np.MoveLog += "狼を連れて右,";
                    if (IsValid(np))
                    {
                        queue.Enqueue(np);
                    }

                }

            }
            else
            {
                // Mirror of the branch above: IsNouhuLeft returns to true, carrying back any flag
                // that is false.
                var np = p;
                np.IsNouhuLeft = true;
                np.MoveLog += "何も連れずに左,";
                if (IsValid(np))
                {
                    queue.Enqueue(np);
                }

                if (p.IsKyabetuLeft == false)
                {
                    np = p;
                    np.IsNouhuLeft = true;
                    np.IsKyabetuLeft = true;
                    np.MoveLog += "キャベツを連れて左,";
                    if (IsValid(np))
                    {
                        queue.Enqueue(np);
                    }
                }

                if (p.IsHitujiLeft == false)
                {
                    np = p;
                    np.IsNouhuLeft = true;
                    np.IsHitujiLeft = true;
                    np.MoveLog += "羊を連れて左,";
                    if (IsValid(np))
                    {
                        queue.Enqueue(np);
                    }
                }

                if(p.IsOOkamiLeft==false)
                {
                    np = p;
                    np.IsNouhuLeft = true;
                    np.IsOOkamiLeft = true;
                    np.MoveLog += "狼を連れて左,";
                    if (IsValid(np))
                    {
                        queue.Enqueue(np);
                    }
                }

            }

        }

    }

    /// <summary>
    /// Rejects IsHitujiLeft on the side opposite IsNouhuLeft when IsKyabetuLeft or IsOOkamiLeft is
    /// on that side too. IsKyabetuLeft and IsOOkamiLeft may share a side without the other two.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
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
}
