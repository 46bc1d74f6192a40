/*
 * Breadth-first search over four side flags, all starting true (left bank), where each move flips
 * IsNouhuLeft plus at most one item flag on Nouhu's side. IsValid filters successors before they
 * are queued, and each state with all three item flags false prints its MoveLog; states deeper
 * than the first goal found are dropped.
 */
using System;
using System.Collections.Generic;

//bfsで解く。

class Program110
{
    struct JyoutaiDef
    {
        /// <summary>
        /// Incremented on dequeue, so a state reached after k moves reads k+1 at the goal test.
        /// </summary>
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
    static void Main()
    {
        JyoutaiDef p = new JyoutaiDef();
        p.Init();
        Queue<JyoutaiDef> que = new Queue<JyoutaiDef>();
        que.Enqueue(p);
        // Stays int.MaxValue until a goal is found; there is no visited set, so only this bound
        // lets the queue drain.
        int ans = int.MaxValue;
        while (que.Count!=0)
        {
            p = que.Dequeue();
            // BFS yields Levels in nondecreasing order, so goals at the same Level still print and
            // every shortest sequence appears; e.g. once a goal sets ans to 8, every state
            // reaching 9 is skipped.
            if (++p.Level > ans)
            {
                continue;
            }
            if (p.IsKyabetuLeft==false && p.IsHitujiLeft==false&&p.IsOOkamiLeft==false)
            {
                ans = p.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(p.MoveLog);
                continue;
            }

            if (p.IsNouhuLeft)//なうふが左にいるなら右に動く。
            {
                //何も連れずに右に行く
                var p2 = p;
                // p2 is a struct copy carrying the already incremented Level; the string append
                // builds a new string, so p.MoveLog is untouched.
                p2.IsNouhuLeft = false;
                p2.MoveLog += "何も連れずに右,";
                if (IsValid(p2)) que.Enqueue(p2);
                //キャベツを連れて右に行く
                if (p.IsKyabetuLeft)
                {
                    // Reset from p because the previous branch changed p2.
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsKyabetuLeft = false;
                    p2.MoveLog += "キャベツを連れて右,";
                    if (IsValid(p2)) que.Enqueue(p2);
                }
                //羊を連れて右に行く
                if (p.IsHitujiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsHitujiLeft = false;
                    p2.MoveLog += "羊を連れて右,";
                    if (IsValid(p2)) que.Enqueue(p2);
                }
                //狼を連れて右に行く
                if (p.IsOOkamiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsOOkamiLeft = false;
                    p2.MoveLog += "狼を連れて右,";
                    if (IsValid(p2)) que.Enqueue(p2);
                }
            }
            else
            {
                //なうふが右にいるなら左に戻る。

                //何も連れずに左に行く
                var p2 = p;
                p2.IsNouhuLeft =  true;
                p2.MoveLog += "何も連れずに左,";
                if (IsValid(p2)) que.Enqueue(p2);
                //キャベツを連れて左に行く
                if (!p.IsKyabetuLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsKyabetuLeft = true;
                    p2.MoveLog += "キャベツを連れて左,";
                    if (IsValid(p2)) que.Enqueue(p2);
                }
                //羊を連れて左に行く
                if (!p.IsHitujiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsHitujiLeft = true;
                    p2.MoveLog += "羊を連れて左,";
                    if (IsValid(p2)) que.Enqueue(p2);
                }
                //狼を連れて左に行く
                if (!p.IsOOkamiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsOOkamiLeft = true;
                    p2.MoveLog += "狼を連れて左,";
                    if (IsValid(p2)) que.Enqueue(p2);
                }
            }
        }
    }

    /// <summary>
    /// Checks the bank opposite Nouhu, rejecting Kyabetu with Hituji or Hituji with OOkami there;
    /// OOkami with Kyabetu passes. E.g. taking Kyabetu right from the start leaves Hituji and
    /// OOkami true with Nouhu right, so it returns false.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        //おおかみと羊が同じ所にいては絶対にダメ
        if (p.IsNouhuLeft)
        {
            // Nouhu is on the left here, so two false flags mean the pair is unattended on the
            // right.
            if (p.IsKyabetuLeft == false && p.IsHitujiLeft == false)//左　キャベツと羊だけを置いていっては絶対にダメ
            {
                return false;
            }
            if (p.IsHitujiLeft == false && p.IsOOkamiLeft == false)//左　羊とおおかみ
            {
                return false;
            }
        }
        else
        {
            if (p.IsKyabetuLeft && p.IsHitujiLeft )//右　キャベツと羊だけを置いていっては絶対にダメ
            {
                return false;
            }
            if (p.IsHitujiLeft&&p.IsOOkamiLeft)//右　羊とおおかみ
            {
                return false;
            }
        }
        return true;
    }
}
