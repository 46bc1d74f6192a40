/*
 * Breadth-first search that prints every shortest list of crossings taking IsKyabetuLeft,
 * IsHitujiLeft and IsOOkamiLeft from true to false. Main takes states from a FIFO queue and
 * expands each into struct copies that flip IsNouhuLeft, alone or with one flag on its side.
 * IsValid filters those copies before they are enqueued. MoveLog records one entry per crossing,
 * and minLevel ends expansion once the first answer's depth is known.
 */
using System;
using System.Collections;
using System.Collections.Generic;

class Program44
{
    static void Main()
    {
        JyoutaiDef jyoutaiNow = new JyoutaiDef();
        // Init sets all four flags true. Level stays 0 and MoveLog stays null, and appending to a
        // null string yields only the appended text.
        jyoutaiNow.Init();

        Queue<JyoutaiDef> que = new Queue<JyoutaiDef>();
        que.Enqueue(jyoutaiNow);

        //開始時点での最善手を記録する変数
        int minLevel = int.MaxValue;

        // 幅優先探索
        while (que.Count != 0)
        {
            jyoutaiNow = que.Dequeue();
            // Level rises on dequeue, so a state reached after k crossings is tested with Level
            // k+1; a goal reached after seven crossings is tested at Level 8.
            jyoutaiNow.Level++;

            //いまの状態が最適解より良くないため、探索を終了する
            if (minLevel < jyoutaiNow.Level)
            {
                // Only states strictly deeper than the first answer are dropped, so answers of
                // equal length still print; dropped states add no children, so once an answer
                // exists the queue drains and the loop ends.
                continue;
            }

            // 最適解判定
            if (jyoutaiNow.IsKyabetuLeft == false && jyoutaiNow.IsHitujiLeft == false && jyoutaiNow.IsOOkamiLeft == false)
            {
                /* ------------------------
                 * 　　　最適解発見
                 * ------------------------ */

                // 最適解より短いなら記録
                minLevel = jyoutaiNow.Level;

                //最適解表示
                Console.WriteLine("Answer");
                // FIFO order keeps Level non-decreasing across dequeues, so the first goal found
                // sets minLevel to the shortest length, and any later goal getting here has that
                // same Level.
                Console.WriteLine(jyoutaiNow.MoveLog);
                continue;
            }

            JyoutaiDef jyoutaiTmp;

            // 移動する方の岸にいる
            if (jyoutaiNow.IsNouhuLeft)
            {
                //以下の融通で、左岸から右岸に移動
                //左岸から右岸へ
                jyoutaiTmp = jyoutaiNow;
                jyoutaiTmp.IsNouhuLeft = false;
                jyoutaiTmp.MoveLog += "何も連れずに右,";
                if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);

                // A flag moves only while it sits on the same side as IsNouhuLeft, hence this
                // test; the chained assignment inside then sets both to false.
                if (jyoutaiNow.IsKyabetuLeft)
                {
                    jyoutaiTmp = jyoutaiNow;
                    jyoutaiTmp.IsNouhuLeft = jyoutaiTmp.IsKyabetuLeft = false;
                    jyoutaiTmp.MoveLog += "キャベツを連れて右,";
                    if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);
                }

                if (jyoutaiNow.IsHitujiLeft)
                {
                    jyoutaiTmp = jyoutaiNow;
                    jyoutaiTmp.IsNouhuLeft = jyoutaiTmp.IsHitujiLeft = false;
                    jyoutaiTmp.MoveLog += "羊を連れて右,";
                    if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);
                }

                if (jyoutaiNow.IsOOkamiLeft)
                {
                    jyoutaiTmp = jyoutaiNow;
                    jyoutaiTmp.IsNouhuLeft = jyoutaiTmp.IsOOkamiLeft = false;
                    jyoutaiTmp.MoveLog += "狼を連れて右,";
                    if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);
                }
            }
            else
            {
                //以下の試行で、右岸から左岸に移動
                //右岸から左岸へ
                jyoutaiTmp = jyoutaiNow;
                jyoutaiTmp.IsNouhuLeft = true;
                jyoutaiTmp.MoveLog += "何も連れずに左,";
                if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);

                // This mirrors the left-side branch: a flag can return only while it is false, and
                // the chained assignment sets both it and IsNouhuLeft true.
                if (!jyoutaiNow.IsKyabetuLeft)
                {
                    jyoutaiTmp = jyoutaiNow;
                    jyoutaiTmp.IsNouhuLeft = jyoutaiTmp.IsKyabetuLeft = true;
                    jyoutaiTmp.MoveLog += "キャベツを連れて左,";
                    if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);
                }

                if (!jyoutaiNow.IsHitujiLeft)
                {
                    jyoutaiTmp = jyoutaiNow;
                    jyoutaiTmp.IsNouhuLeft = jyoutaiTmp.IsHitujiLeft = true;
                    jyoutaiTmp.MoveLog += "羊を連れて左,";
                    if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);
                }

                if (!jyoutaiNow.IsOOkamiLeft)
                {
                    jyoutaiTmp = jyoutaiNow;
                    jyoutaiTmp.IsNouhuLeft = jyoutaiTmp.IsOOkamiLeft = true;
                    jyoutaiTmp.MoveLog += "狼を連れて左,";
                    if (IsValid(jyoutaiTmp)) que.Enqueue(jyoutaiTmp);
                }
            }
        }
    }

    /// <summary>
    /// Returns false when IsHitujiLeft shares a side with IsKyabetuLeft or IsOOkamiLeft while
    /// IsNouhuLeft is on the other side; any other mix is accepted, including all four on one side.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft && p.IsKyabetuLeft == false && p.IsHitujiLeft == false)
        {
            //右岸に農夫がいないのに、キャベツと羊が一緒にいる
            return false;
        }
        else if (p.IsNouhuLeft && p.IsHitujiLeft == false && p.IsOOkamiLeft == false)
        {
            //右岸に農夫がいないのに、羊と狼が一緒にいる
            return false;
        }
        else if (p.IsNouhuLeft == false && p.IsKyabetuLeft && p.IsHitujiLeft)
        {
            //左岸に農夫がいないのに、キャベツと羊が一緒にいる
            return false;
        }
        else if (p.IsNouhuLeft == false && p.IsHitujiLeft && p.IsOOkamiLeft)
        {
            //左岸に農夫がいないのに、羊と狼が一緒にいる
            return false;
        }

        //OK
        return true;
    }

    struct JyoutaiDef
    {
        internal int Level;         // どれだけ移動したか
        internal string MoveLog;    // どのように移動したか

        // 以下、各種状態
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        /// <summary>
        /// IsNouhuLeft picks which branch Main expands and which side IsValid checks for an
        /// unattended pair.
        /// </summary>
        internal bool IsNouhuLeft;

        internal void Init()
        {
            IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;
        }

    }
}
