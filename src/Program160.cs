/*
 * Runs a breadth-first search over states of four boolean flags and prints "Answer" with the
 * MoveLog of every shortest sequence that ends with IsKyabetuLeft, IsHitujiLeft and IsOOkamiLeft
 * all false. Main starts from all flags true. Each crossing flips IsNouhuLeft plus at most one
 * other flag that was on the same side. IsValid filters each successor before it is queued, and
 * each JyoutaiDef copy carries its own path in MoveLog.
 */
using System;
using System.Collections.Generic;

class Program160
{
    static void Main()
    {
        JyoutaiDef yinit = default(JyoutaiDef);
        yinit.Init();

        Queue<JyoutaiDef> qlist = new Queue<JyoutaiDef>();
        qlist.Enqueue(yinit);
        
        // Holds the Level of the first goal found; while it is int.MaxValue nothing is pruned.
        int NumMax = int.MaxValue;

        while (qlist.Count != 0)
        {
            var yjyoutai = qlist.Dequeue();
            // The start state is processed at Level 1 and a state after k crossings at k+1. For
            // example, the seven crossings moving Hituji, nothing, Kyabetu, Hituji, OOkami,
            // nothing, Hituji set NumMax to 8.
            var NowLevel = yjyoutai.Level + 1;
            yjyoutai.Level = NowLevel;
            // No visited set is kept, so back-and-forth crossings repeat states. Once NumMax is
            // set, this cutoff is what lets the queue empty. States at exactly NumMax still run,
            // so every equally short answer is printed.
            if (NowLevel > NumMax)
            {
                continue;
            }
            // IsNouhuLeft is not tested here: a state with it true and the other three false is
            // rejected by IsValid's first rule before it is queued.
            if (!(yjyoutai.IsKyabetuLeft || yjyoutai.IsHitujiLeft || yjyoutai.IsOOkamiLeft))
            {
                NumMax = yjyoutai.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(yjyoutai.MoveLog);
                continue;
            }
            if (yjyoutai.IsNouhuLeft)
            {
                // This is a struct copy, so changes leave yjyoutai intact for the next branch, and
                // += gives the copy a new MoveLog string.
                var yjyoutai1 = yjyoutai;
                yjyoutai1.IsNouhuLeft = false;
                yjyoutai1.MoveLog += "何も連れずに右,";
                if (IsValid(yjyoutai1))
                {
                    qlist.Enqueue(yjyoutai1);
                }
                if (yjyoutai.IsKyabetuLeft)
                {
                    var yjyoutai2 = yjyoutai;
                    yjyoutai2.IsNouhuLeft = yjyoutai2.IsKyabetuLeft = false;
                    yjyoutai2.MoveLog += "キャベツを連れて右,";
                    if (IsValid(yjyoutai2))
                    {
                        qlist.Enqueue(yjyoutai2);
                    }
                }
                if (yjyoutai.IsHitujiLeft)
                {
                    var yjyoutai2 = yjyoutai;
                    yjyoutai2.IsNouhuLeft = yjyoutai2.IsHitujiLeft = false;
                    yjyoutai2.MoveLog += "羊を連れて右,";
                    if (IsValid(yjyoutai2))
                    {
                        qlist.Enqueue (yjyoutai2);
                    }
                }
                if (yjyoutai.IsOOkamiLeft)
                {
                    var yjyoutai2 = yjyoutai;
                    yjyoutai2.IsNouhuLeft = yjyoutai2.IsOOkamiLeft = false;
                    yjyoutai2.MoveLog += "狼を連れて右,";
                    if (IsValid(yjyoutai2))
                    {
                        qlist.Enqueue(yjyoutai2);
                    }
                }
            }
            else
            {
                var yjyoutai1 = yjyoutai;
                yjyoutai1.IsNouhuLeft = true;
                yjyoutai1.MoveLog += "何も連れずに左,";
                if (IsValid(yjyoutai1))
                {
                    qlist.Enqueue(yjyoutai1);
                }
                if (!yjyoutai.IsKyabetuLeft)
                {
                    var yjyoutai2 = yjyoutai;
                    yjyoutai2.IsNouhuLeft = yjyoutai2.IsKyabetuLeft = true;
                    yjyoutai2.MoveLog += "キャベツを連れて左,";
                    if (IsValid(yjyoutai2))
                    {
                        qlist.Enqueue(yjyoutai2);
                    }
                }
                if (!yjyoutai.IsHitujiLeft)
                {
                    var yjyoutai2 = yjyoutai;
                    yjyoutai2.IsNouhuLeft = yjyoutai2.IsHitujiLeft = true;
                    yjyoutai2.MoveLog += "羊を連れて左,";
                    if (IsValid(yjyoutai2))
                    {
                        qlist.Enqueue(yjyoutai2);
                    }
                }
                if (!yjyoutai.IsOOkamiLeft)
                {
                    var yjyoutai2 = yjyoutai;
                    yjyoutai2.IsNouhuLeft = yjyoutai2.IsOOkamiLeft = true;
                    yjyoutai2.MoveLog += "狼を連れて左,";
                    if (IsValid(yjyoutai2))
                    {
                        qlist.Enqueue(yjyoutai2);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns false when Kyabetu and Hituji, or Hituji and OOkami, are both on the side opposite
    /// IsNouhuLeft; a state with all four flags equal passes.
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

    struct JyoutaiDef
    {
        public int Level;
        public string MoveLog;
        public bool IsKyabetuLeft;
        public bool IsHitujiLeft;
        public bool IsOOkamiLeft;
        public bool IsNouhuLeft;

        public void Init()
        {
            // Level and MoveLog keep their default values of 0 and null.
            this.IsKyabetuLeft = this.IsHitujiLeft = this.IsOOkamiLeft = this.IsNouhuLeft = true;
        }
    }
}
