/*
 * Solves the river crossing for a farmer, cabbage, sheep and wolf by breadth-first search. Main
 * queues JyoutaiDef copies, each an arrangement plus its move log, and keeps only those that
 * IsValid accepts. Every shortest solution is printed, then deeper states are dropped until the
 * queue empties.
 */
using System;
using System.Collections.Generic;

class Program85
{
    // typeがC言語でいうstructになる
    struct JyoutaiDef
    {
        /// <summary>
        /// Raised on each dequeue and copied into children after that, so a state n crossings deep
        /// reads n + 1 when checked; a seven-crossing answer is found at Level 8.
        /// </summary>
        internal int Level;             //探索指摘
        /// <summary>
        /// Starts null, which += treats as empty; printed answers end with a trailing comma.
        /// </summary>
        internal string MoveLog;        //各パターンログ

        internal bool IsKyabetuLeft;    //左にキャベツ
        internal bool IsHitujiLeft;     //左に羊
        internal bool IsOOkamiLeft;     //左に狼
        internal bool IsNouhuLeft;      //左に農夫
        //初期化def
        internal void Init()
        {
            // Skipping this call leaves every flag false, which the goal test already counts as
            // solved.
            IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;//全てfalseがカッコいい?
        }
    }

    static void Main()
    {
        JyoutaiDef jyoutaiDef;

        jyoutaiDef = new JyoutaiDef();
        jyoutaiDef.Init();//コンストラクターに入れればいいのでは? <- できません。lol

        // First-in first-out order dequeues all states with k crossings before any with k + 1, so
        // the first goal found is a shortest one.
        Queue<JyoutaiDef> jyoutaiQueue = new Queue<JyoutaiDef>();//探索指摘格納キュー

        jyoutaiQueue.Enqueue(jyoutaiDef);//最初に入れる

        int _BF_Level = int.MaxValue;//枝刈り用

        //以下枝刈り幅優先探索
        while (jyoutaiQueue.Count != 0)
        {
            //外すもの
            jyoutaiDef = jyoutaiQueue.Dequeue();

            //枝刈り設定
            if (++jyoutaiDef.Level > _BF_Level) continue;

            //クリア判定
            if (jyoutaiDef.IsKyabetuLeft == false &&
                jyoutaiDef.IsHitujiLeft == false &&
                jyoutaiDef.IsOOkamiLeft == false)
            {
                // Only a greater Level is pruned, so other goals at the same depth still print.
                // Visited states are not recorded, so this pruning is what lets the queue drain
                // and the loop end.
                _BF_Level = jyoutaiDef.Level;

                Console.WriteLine("Answer");
                Console.WriteLine(jyoutaiDef.MoveLog);
                continue;
            }

            // 農夫どちらかにいるかによって 今いる側または対岸のものを取るパタンを生成
            if (jyoutaiDef.IsNouhuLeft == true)
            {
                // Struct assignment copies every field, so each candidate below restarts from
                // jyoutaiDef and moves never stack.
                JyoutaiDef j;
                //それぞれ選択した時のキューを作怪
                j = jyoutaiDef;
                j.IsNouhuLeft = false;//移動
                j.MoveLog += "何も連れずに右,";
                // From the start, going alone or with the cabbage or the wolf leaves an unsafe
                // pair unattended on the left, so only the sheep trip is queued.
                if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納

                if (jyoutaiDef.IsKyabetuLeft == true)
                {
                    j = jyoutaiDef;
                    j.IsNouhuLeft = j.IsKyabetuLeft = false;//移動
                    j.MoveLog += "キャベツを連れて右,";
                    if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納
                }
                if (jyoutaiDef.IsHitujiLeft == true)
                {
                    j = jyoutaiDef;
                    j.IsNouhuLeft = j.IsHitujiLeft = false;//移動
                    j.MoveLog += "羊を連れて右,";
                    if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納
                }
                if (jyoutaiDef.IsOOkamiLeft == true)
                {
                    j = jyoutaiDef;
                    j.IsNouhuLeft = j.IsOOkamiLeft = false;//移動
                    j.MoveLog += "狼を連れて右,";
                    if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納
                }
            }
            else
            {
                // Items whose flag is false share the farmer's right bank, so only they can come
                // back with him.
                JyoutaiDef j;
                //それぞれ選択した時のキューを作怪
                j = jyoutaiDef;
                j.IsNouhuLeft = true;//移動
                j.MoveLog += "何も連れずに左,";
                if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納


                if (jyoutaiDef.IsKyabetuLeft == false)
                {
                    j = jyoutaiDef;
                    j.IsNouhuLeft = j.IsKyabetuLeft = true;//移動
                    j.MoveLog += "キャベツを連れて左,";
                    if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納
                }

                if (jyoutaiDef.IsHitujiLeft == false)
                {
                    j = jyoutaiDef;
                    j.IsNouhuLeft = j.IsHitujiLeft = true;//移動
                    j.MoveLog += "羊を連れて左,";
                    if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納
                }

                if (jyoutaiDef.IsOOkamiLeft == false)
                {
                    j = jyoutaiDef;
                    j.IsNouhuLeft = j.IsOOkamiLeft = true;//移動
                    j.MoveLog += "狼を連れて左,";
                    if (IsValid(j)) jyoutaiQueue.Enqueue(j);//キューに格納
                }
            }
        }
    }

    /// <summary>
    /// 条件判定
    /// </summary>
    /// <param name="p">今の状態</param>
    /// <returns></returns>
    static bool IsValid(JyoutaiDef p)
    {
        // Fails when the bank opposite the farmer holds cabbage and sheep, or sheep and wolf;
        // cabbage with wolf is allowed.
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft) return false;//キャベツ羊NG
        if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft) return false;//羊狼NG

        if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft) return false;//キャベツ羊NG
        if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft) return false;//羊狼NG
        return true;
    }
}
