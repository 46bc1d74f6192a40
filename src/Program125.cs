/*
 * Runs a breadth-first search over left/right positions and prints every shortest crossing
 * sequence that gets the items flagged by IsKyabetuLeft, IsHitujiLeft and IsOOkamiLeft to the
 * right. Main moves states through a queue, creating one copy per crossing from each dequeued
 * state. IsValid filters these copies before they are enqueued. MaxLevel, fixed by the first goal,
 * halts further expansion and lets the loop end.
 */
using System;
using System.Collections.Generic;

internal class Program125
{
    /// <summary>
    /// Value semantics let each branch start from t = p and mutate freely; the string in MoveLog is
    /// replaced by +=, not modified.
    /// </summary>
    private struct JyoutaiDef   //状態定義
    {
        internal int Level;             //レベル
        /// <summary>
        /// Null until the first crossing; C# concatenation with null gives just the appended text.
        /// </summary>
        internal string MoveLog;        //ここに至るまでの移動ログ
        internal bool IsKyabetuLeft;    //キャベツは左側
        internal bool IsHitujiLeft;     //羊は左側
        internal bool IsOOkamiLeft;     //狼は左側
        internal bool IsNouhuLeft;      //農夫は左側

        internal void Init()            //初期化　　初期状態では、農夫の左側に一緒
        {
            IsKyabetuLeft = IsHitujiLeft = IsOOkamiLeft = IsNouhuLeft = true;
        }
    }

    private static void Main()
    {
        JyoutaiDef p = default(JyoutaiDef);   //現在の状態
        p.Init();                       //初期化
        Queue<JyoutaiDef> pList = new Queue<JyoutaiDef>();
        pList.Enqueue(p);               //初期状態追加

        // Records the Level of the first goal; because breadth-first order never yields a shorter
        // goal later, this is the shortest length.
        int MaxLevel = int.MaxValue;       //最大レベル    これより大きい場合は計算を終了する
        while (pList.Count != 0)        //要素がなくなるまでループ
        {
            p = pList.Dequeue();        //一つ取る。
            p.Level++;
            // Depth cut: states past the goal Level are not expanded, which is what lets the queue
            // empty.
            if (p.Level > MaxLevel) continue;

            // Goal needs only the three item flags false; IsValid keeps IsNouhuLeft from being
            // true in such a state.
            if (!p.IsKyabetuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
            {    //終了条件
                MaxLevel = p.Level;
                System.Console.WriteLine("Answer");
                System.Console.WriteLine(p.MoveLog);
                // Continues so that other goals at the same Level also print, and does not expand
                // the goal itself.
                continue;       //でも続ける
            }

            if (p.IsNouhuLeft)
            {
                //農夫のの右移動　何も連れずに
                JyoutaiDef t = p;   //tはpのコピー
                t.IsNouhuLeft = false;      //農夫は右へ
                t.MoveLog += ("何も連れずに右,");
                if (IsValid(t)) pList.Enqueue(t);
                // Guards read p, since t has already been changed for the previous candidate.
                if (p.IsKyabetuLeft)
                {    //キャベツのの右移動　
                    t = p;   //tはpのコピー
                    t.IsNouhuLeft = t.IsKyabetuLeft = false;      //農夫、キャベツは右へ
                    t.MoveLog += ("キャベツを連れて右,");
                    if (IsValid(t)) pList.Enqueue(t);
                }
                if (p.IsHitujiLeft)
                {    //羊のみ右に運ぶ
                    t = p;   //tはpのコピー
                    t.IsNouhuLeft = t.IsHitujiLeft = false;      //農夫、羊は右へ
                    t.MoveLog += ("羊を連れて右,");
                    if (IsValid(t)) pList.Enqueue(t);
                }
                if (p.IsOOkamiLeft)
                {    //狼の右移動　
                    t = p;   //tはpのコピー
                    t.IsNouhuLeft = t.IsOOkamiLeft = false;      //農夫、狼は右へ
                    t.MoveLog += ("狼を連れて右,");
                    if (IsValid(t)) pList.Enqueue(t);
                }
            }
            else
            {                   //農夫を左に運ぶ
                // Return moves mirror the outward ones: Nouhu alone, or with one item from the
                // right side.
                JyoutaiDef t = p;     //tはpのコピー
                t.IsNouhuLeft = true;        //農夫は左へ
                t.MoveLog += ("何も連れずに左,");
                if (IsValid(t)) pList.Enqueue(t);
                if (!p.IsKyabetuLeft)
                {    //キャベツのの左移動　
                    t = p;   //tはpのコピー
                    t.IsNouhuLeft = t.IsKyabetuLeft = true;      //農夫、キャベツは左へ
                    t.MoveLog += ("キャベツを連れて左,");
                    if (IsValid(t)) pList.Enqueue(t);
                }
                if (!p.IsHitujiLeft)
                {    //羊を左に運ぶ
                    t = p;   //tはpのコピー
                    t.IsNouhuLeft = t.IsHitujiLeft = true;      //農夫、羊は左へ
                    t.MoveLog += ("羊を連れて左,");
                    if (IsValid(t)) pList.Enqueue(t);
                }
                if (!p.IsOOkamiLeft)
                {    //狼の左移動　
                    t = p;   //tはpのコピー
                    t.IsNouhuLeft = t.IsOOkamiLeft = true;      //農夫、狼は左へ
                    t.MoveLog += ("狼を連れて左,");
                    if (IsValid(t)) pList.Enqueue(t);
                }
            }
        }
    }
    /// <summary>
    /// Returns false when Hituji sits with Kyabetu or OOkami on the side without Nouhu; any other
    /// layout is accepted.
    /// </summary>
    private static bool IsValid(JyoutaiDef p)   //状態が条件に反しないかどうかを判定。
    {
        if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft) return false;     // 条件反している状態
        if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft) return false;     // 条件反している状態
        if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft) return false;     // 条件反している状態
        if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft) return false;     // 条件反している状態
        return true;    //上記のような条件が発生しない状態
    }
}
