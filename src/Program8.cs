/*
 * Searches breadth-first for the shortest move sequences over a struct of four side flags that
 * starts with all four true. Main dequeues a state and prints its log once the three non-Nouhu
 * flags are all false. Otherwise it queues each successor that IsValid accepts, where IsNouhuLeft
 * flips either alone or together with one other flag that equals it. There is no visited set;
 * instead, the first goal level caps the search, so deeper entries are dropped and the queue
 * drains.
 */
using System;
using System.Collections.Generic;

class Program8
{
    static void Main()
    {
        // new leaves all flags false, Level 0 and MoveLog null, so Init must run before queuing;
        // the null log concatenates as an empty string.
        JyoutaiDef p = new JyoutaiDef();
        p.Init();
        Queue<JyoutaiDef> que = new Queue<JyoutaiDef>();
        que.Enqueue(p);

        int minimumLevel = int.MaxValue;
        while (que.Count != 0)
        {
            p = que.Dequeue();
            // Children copy p after this increment, so the root leaves with Level 1, and a goal
            // reached after 7 moves reports Level 8.
            p.Level++;

            // Dequeued levels never decrease, so goals at the same level still print after the cap
            // is set, while deeper states are discarded.
            if (p.Level > minimumLevel)
                continue;

            // The goal test ignores IsNouhuLeft, and continue keeps a finished state from
            // expanding.
            if (!(p.IsKyabetuLeft || p.IsHitujiLeft || p.IsOOkamiLeft))
            {
                //結果出力
                //min更新
                minimumLevel = p.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(p.MoveLog);
                continue;
            }

            if (p.IsNouhuLeft)
            {
                //右に移動する状態
                //フラグを倒して、検証し、問題なければキューへ
                JyoutaiDef nextP;
                //何も連れない場合
                nextP = p;
                // Struct assignment copies the value, so each candidate starts from the unchanged
                // p and edits never leak between candidates.
                nextP.IsNouhuLeft = false;
                nextP.MoveLog = nextP.MoveLog + "何も連れずに右,";
                if (IsValid(nextP))
                {
                    que.Enqueue(nextP);
                }

                //キャベツ単独
                if (p.IsKyabetuLeft)
                {
                    // The guard reads p because nextP still holds the previous candidate.
                    nextP = p;
                    nextP.IsNouhuLeft = nextP.IsKyabetuLeft = false;
                    nextP.MoveLog = nextP.MoveLog + "キャベツを連れて右,";
                    if (IsValid(nextP))
                    {
                        que.Enqueue(nextP);
                    }
                }

                //羊単独
                if (p.IsHitujiLeft)
                {
                    nextP = p;
                    nextP.IsNouhuLeft = nextP.IsHitujiLeft = false;
                    nextP.MoveLog = nextP.MoveLog + "羊を連れて右,";
                    if (IsValid(nextP))
                    {
                        que.Enqueue(nextP);
                    }
                }

                //狼単独
                if (p.IsOOkamiLeft)
                {
                    nextP = p;
                    nextP.IsNouhuLeft = nextP.IsOOkamiLeft = false;
                    nextP.MoveLog = nextP.MoveLog + "狼を連れて右,";
                    if (IsValid(nextP))
                    {
                        que.Enqueue(nextP);
                    }
                }
            }
            else
            {
                //左に移動する状態
                //フラグを立てて、検証し、問題なければキューへ
                JyoutaiDef nextP;
                //何も連れない場合
                nextP = p;
                nextP.IsNouhuLeft = true;
                nextP.MoveLog = nextP.MoveLog + "何も連れずに左,";
                if (IsValid(nextP))
                {
                    que.Enqueue(nextP);
                }

                //キャベツ単独
                if (!p.IsKyabetuLeft)
                {
                    nextP = p;
                    nextP.IsNouhuLeft = nextP.IsKyabetuLeft = true;
                    nextP.MoveLog = nextP.MoveLog + "キャベツを連れて左,";
                    if (IsValid(nextP))
                    {
                        que.Enqueue(nextP);
                    }
                }

                //羊単独
                if (!p.IsHitujiLeft)
                {
                    nextP = p;
                    nextP.IsNouhuLeft = nextP.IsHitujiLeft = true;
                    nextP.MoveLog = nextP.MoveLog + "羊を連れて左,";
                    if (IsValid(nextP))
                    {
                        que.Enqueue(nextP);
                    }
                }

                //狼単独
                if (!p.IsOOkamiLeft)
                {
                    nextP = p;
                    nextP.IsNouhuLeft = nextP.IsOOkamiLeft = true;
                    nextP.MoveLog = nextP.MoveLog + "狼を連れて左,";
                    if (IsValid(nextP))
                    {
                        que.Enqueue(nextP);
                    }
                }
            }

        }

    }

    /// <summary>
    /// 条件に違反しないかどうか判定
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        // A state fails when Kyabetu and Hituji, or Hituji and OOkami, are both on the side
        // opposite Nouhu. From the start, only the move that clears IsHitujiLeft passes, because
        // moving nothing, Kyabetu or OOkami leaves such a pair.
        if (p.IsNouhuLeft && (!p.IsKyabetuLeft) && (!p.IsHitujiLeft))
            return false;
        if (p.IsNouhuLeft && (!p.IsHitujiLeft) && (!p.IsOOkamiLeft))
            return false;
        if ((!p.IsNouhuLeft) && p.IsKyabetuLeft && p.IsHitujiLeft)
            return false;
        if ((!p.IsNouhuLeft) && p.IsHitujiLeft && p.IsOOkamiLeft)
            return false;
        return true;
    }

    /// <summary>
    /// 左右を判定するクラス
    /// </summary>
    struct JyoutaiDef
    {
        internal int Level;
        /// <summary>
        /// Each move appends a label and a comma, so a printed log ends with a trailing comma.
        /// </summary>
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        /// <summary>
        /// Sets only the flags; Level and MoveLog keep their default values.
        /// </summary>
        internal void Init()
        {
            IsKyabetuLeft = IsHitujiLeft = IsOOkamiLeft = IsNouhuLeft = true;
        }
    }


}
