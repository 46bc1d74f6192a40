/*
 * Finds the shortest move sequences for a river-crossing puzzle by breadth-first search over
 * JyoutaiDef states. Main expands each dequeued state into the crossings its IsNouhuLeft side
 * allows, queues the ones IsValid accepts, and prints MoveLog for any state with IsKyabetuLeft,
 * IsHitujiLeft and IsOOkamiLeft all false. The first answer's Level then caps the search, so only
 * answers with the fewest moves are printed and the queue drains.
 */
using System;
using System.Collections.Generic;

class Program83
{
    //まず全体像を決めておく
    struct JyoutaiDef
    {
        /// <summary>
        /// One more than the moves taken: it is raised on each dequeue and copied into the
        /// children, so the start state reads 1 when examined.
        /// </summary>
        internal int Level;
        /// <summary>
        /// Begins null, and += treats null as empty, so the first move adds just its own text.
        /// </summary>
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;
        /// <summary>
        /// default leaves all four flags false, so this puts everything on the left as the start
        /// state.
        /// </summary>
        internal void Init()
        {
            IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;
        }
    }

    static void Main()
    {
        //初期状態を設定する
        JyoutaiDef p = default;
        p.Init();

        //問題が解けるかテストしながら状態を作っていくので、幅優先とする
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(p);

        //答えはとりあえずわかりようがないので、とりあえず上限，来た時点の手数、を保存しておく
        int iMax = int.MaxValue;

        //幅優先なので、queue.Countが0になったらもう打ち止め
        while (queue.Count != 0)
        {
            p = queue.Dequeue();        //FIFOのはずだけど、pは「取り出して使い済み」になる
            // After an answer at Level L sets iMax, children of level-L states reach L+1 here and
            // are dropped, so nothing is queued past that depth.
            if (++p.Level > iMax) continue;

            //答えの出るケースかどうか
            if (!p.IsKyabetuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
            {
                //正解出来ちゃった
                iMax = p.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(p.MoveLog);
                continue;   //今回一つ見つかれば終わり、じゃないので、答えが見つかっても打ち切らない
            }

            if (p.IsNouhuLeft)
            {
                JyoutaiDef p2;

                // p2 is a struct copy, so each candidate move starts from the unchanged p.
                p2 = p;
                p2.IsNouhuLeft = false;
                p2.MoveLog += "何も連れずに右,";
                if (IsValid(p2)) queue.Enqueue(p2);

                if (p.IsKyabetuLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsKyabetuLeft = false;
                    p2.MoveLog += "キャベツを連れて右,";
                    if (IsValid(p2)) queue.Enqueue(p2);
                }
                if (p.IsHitujiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsHitujiLeft = false;
                    p2.MoveLog += "羊を連れて右,";
                    if (IsValid(p2)) queue.Enqueue(p2);
                }
                if (p.IsOOkamiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsOOkamiLeft = false;
                    p2.MoveLog += "狼を連れて右,";
                    if (IsValid(p2)) queue.Enqueue(p2);
                }
            }
            else
            {
                JyoutaiDef p2;

                p2 = p;
                p2.IsNouhuLeft = true;
                p2.MoveLog += "何も連れずに左,";
                if (IsValid(p2)) queue.Enqueue(p2);

                if (!p.IsKyabetuLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsKyabetuLeft = true;
                    p2.MoveLog += "キャベツを連れて左,";
                    if (IsValid(p2)) queue.Enqueue(p2);
                }
                if (!p.IsHitujiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsHitujiLeft = true;
                    p2.MoveLog += "羊を連れて左,";
                    if (IsValid(p2)) queue.Enqueue(p2);
                }
                if (!p.IsOOkamiLeft)
                {
                    p2 = p;
                    p2.IsNouhuLeft = p2.IsOOkamiLeft = true;
                    p2.MoveLog += "狼を連れて左,";
                    if (IsValid(p2)) queue.Enqueue(p2);
                }
            }
        }
    }

    static bool IsValid(JyoutaiDef p)
    {
        // With IsNouhuLeft true, the unattended pairs are on the right, so both flags false fails;
        // otherwise both flags true fails. From the start, moving with nothing fails the else
        // branch on IsKyabetuLeft and IsHitujiLeft.
        if (p.IsNouhuLeft)
        {
            if (!p.IsKyabetuLeft && !p.IsHitujiLeft) return false;      //羊と荷物を一緒にしておいてはいけない
            if (!p.IsHitujiLeft && !p.IsOOkamiLeft) return false;   //羊と狼を一緒においてはいけない
        }
        else
        {
            if (p.IsKyabetuLeft && p.IsHitujiLeft) return false;      //羊と荷物を一緒にしておいてはいけない
            if (p.IsHitujiLeft && p.IsOOkamiLeft) return false;   //羊と狼を一緒におくのもだめ
        }
        return true;
    }

}
