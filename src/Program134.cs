/// <summary>
/// Breadth-first search from everyone on the left. There is no visited set, so repeated crossings
/// are pruned only by IsValid and, once a goal is found, by the level bound.
/// </summary>
class Program134 {
    static void Main()
    {
        JyoutaiDef complete = new JyoutaiDef();
        complete.Init();
        var queue = new System.Collections.Generic.Queue<JyoutaiDef>();
        queue.Enqueue(complete);
        var shother = int.MaxValue;
        while (queue.Count != 0) {
            complete = queue.Dequeue();
            // Level rises on each dequeue, and children copy it before their own increment. The
            // start reaches 1, and a goal after 7 crossings reaches 8. Deeper states are dropped,
            // but goals at the same level still print.
            if (++complete.Level > shother) continue;
            if (!complete.IsKyabetuLeft && !complete.IsHitujiLeft && !complete.IsOOkamiLeft) {
                shother = complete.Level;
                System.Console.WriteLine("Answer");
                System.Console.WriteLine(complete.MoveLog);
            }
            else if (complete.IsNouhuLeft) {
                // JyoutaiDef is a struct, so each assignment copies it and no branch alters
                // complete.
                var next = complete;
                next.IsNouhuLeft = false;
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next)) queue.Enqueue(next);
                if (complete.IsKyabetuLeft) {
                    next = complete;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (complete.IsHitujiLeft) {
                    next = complete;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (complete.IsOOkamiLeft) {
                    next = complete;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
            }
            else {
                var next = complete;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next)) queue.Enqueue(next);
                if (!complete.IsKyabetuLeft) {
                    next = complete;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (!complete.IsHitujiLeft) {
                    next = complete;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (!complete.IsOOkamiLeft) {
                    next = complete;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
            }
        }
    }


    /// <summary>
    /// Rejects a state where the sheep is left with the cabbage or the wolf on the bank the farmer
    /// is not on.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft) return false;
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft) return false;
        // With the farmer on the right, the left bank is unattended.
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft) return false;
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft) return false;
        return true;
    }


    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft, IsHitujiLeft, IsOOkamiLeft, IsNouhuLeft;
        internal void Init()
        {
            IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;
        }
    }
}
