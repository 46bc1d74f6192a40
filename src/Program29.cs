/*
 * Breadth-first search that prints every shortest move sequence leaving Kyabetu, Hituji and OOkami
 * all off the left side. Main takes states from the front of a list and prints those that reach
 * the goal. For any other state it appends a copy for each crossing Nouhu can make, alone or with
 * one item from its side, that IsValid accepts. The first answer's Level then becomes a cut-off
 * that discards deeper states.
 */
using System;
using System.Collections.Generic;
using System.Linq;


class Program29
{
    /// <summary>
    /// One search state, copied whole on each assignment; a false side flag means the right side.
    /// </summary>
    struct JyoutaiDef
    {
        internal int Level;
        /// <summary>
        /// Null at Start because Init never sets it; in C#, appending to a null string yields just
        /// the appended text.
        /// </summary>
        internal string MoveLog;

        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            IsKyabetuLeft = IsHitujiLeft = IsOOkamiLeft = IsNouhuLeft = true;
        }
    }

    static void Main()
    {
        // Read first-in-first-out: Add appends at the end, and RemoveAt(0) takes the front and
        // shifts every remaining entry down.
        List<JyoutaiDef> Q = new List<JyoutaiDef>();

        JyoutaiDef Start = new JyoutaiDef();
        Start.Init();

        Q.Add(Start);

        int AnswerLevel = int.MaxValue;

        while(0 < Q.Count)
        {
            JyoutaiDef E = Q[0];
            Q.RemoveAt(0);

            // Children copy E after this step, so here Level is the move count plus one: Start
            // reads 1, and a state three moves deep reads 4.
            E.Level++;

            // Equal Levels still pass, so every answer as short as the first is printed.
            // Configurations can repeat (Hituji right, then straight back, restores Start's
            // flags), so only this cut-off lets the list empty.
            if (AnswerLevel < E.Level)
                continue;

            if (!E.IsKyabetuLeft && !E.IsHitujiLeft && !E.IsOOkamiLeft)
            {
                AnswerLevel = E.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(E.MoveLog);
                continue;
            }

            if(E.IsNouhuLeft == true)
            {
                {
                    JyoutaiDef New = E;
                    New.IsNouhuLeft = false;
                    New.MoveLog += "何も連れずに右,";
                    if (IsValid(New))
                        Q.Add(New);
                }

                if (E.IsKyabetuLeft == true)
                {
                    JyoutaiDef New = E;
                    New.IsNouhuLeft = New.IsKyabetuLeft = false;
                    New.MoveLog += "キャベツを連れて右,";
                    if (IsValid(New))
                        Q.Add(New);
                }

                if (E.IsHitujiLeft == true)
                {
                    JyoutaiDef New = E;
                    New.IsNouhuLeft = New.IsHitujiLeft = false;
                    New.MoveLog += "羊を連れて右,";
                    if (IsValid(New))
                        Q.Add(New);
                }

                if (E.IsOOkamiLeft == true)
                {
                    JyoutaiDef New = E;
                    New.IsNouhuLeft = New.IsOOkamiLeft = false;
                    New.MoveLog += "狼を連れて右,";
                    if (IsValid(New))
                        Q.Add(New);
                }

                // Without this, a state with Nouhu on the left would also get the leftward moves
                // below.
                continue;
            }

            {
                JyoutaiDef New = E;
                New.IsNouhuLeft = true;
                New.MoveLog += "何も連れずに左,";
                if (IsValid(New))
                    Q.Add(New);
            }

            if (E.IsKyabetuLeft == false)
            {
                JyoutaiDef New = E;
                New.IsNouhuLeft = New.IsKyabetuLeft = true;
                New.MoveLog += "キャベツを連れて左,";
                if (IsValid(New))
                    Q.Add(New);
            }

            if (E.IsHitujiLeft == false)
            {
                JyoutaiDef New = E;
                New.IsNouhuLeft = New.IsHitujiLeft = true;
                New.MoveLog += "羊を連れて左,";
                if (IsValid(New))
                    Q.Add(New);
            }

            if (E.IsOOkamiLeft == false)
            {
                JyoutaiDef New = E;
                New.IsNouhuLeft = New.IsOOkamiLeft = true;
                New.MoveLog += "狼を連れて左,";
                if (IsValid(New))
                    Q.Add(New);
            }
        }
    }

    /// <summary>
    /// Returns false when Kyabetu and Hituji, or Hituji and OOkami, are both on the side Nouhu is
    /// not on; Kyabetu and OOkami may be left together.
    /// </summary>
    static bool IsValid(JyoutaiDef p)
    {
        if (p.IsNouhuLeft == true && p.IsKyabetuLeft == false && p.IsHitujiLeft == false)
            return false;

        if (p.IsNouhuLeft == true && p.IsHitujiLeft == false && p.IsOOkamiLeft == false)
            return false;

        if (p.IsNouhuLeft == false && p.IsKyabetuLeft == true && p.IsHitujiLeft == true)
            return false;

        if (p.IsNouhuLeft == false && p.IsHitujiLeft == true && p.IsOOkamiLeft == true)
            return false;

        return true;
    }
}
