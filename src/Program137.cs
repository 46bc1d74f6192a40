/// <summary>
/// Searches breadth-first for the shortest move sequences that turn IsKyabetuLeft, IsHitujiLeft and
/// IsOOkamiLeft from true to false, printing each one found. Every move flips IsNouhuLeft, either
/// alone or together with one flag that matches it, and IsValid drops forbidden results before they
/// enter the queue. No visited set is kept, so only the depth of the first answer bounds how far
/// the search goes.
/// </summary>
class Program137 {
    static void Main()
    {
        JyoutaiDef current = new JyoutaiDef();
        current.Init();
        var queue = new System.Collections.Generic.Queue<JyoutaiDef>();
        queue.Enqueue(current);
        var shortest = int.MaxValue;
        while (queue.Count != 0) {
            current = queue.Dequeue();
            // Level counts on dequeue: the start state becomes 1 and a state after k moves becomes
            // k+1. States deeper than the first answer are dropped, while states at the same depth
            // still run, so every tied answer prints.
            if (++current.Level > shortest) continue;
            // The goal test ignores IsNouhuLeft, and a goal state is printed but not expanded.
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft) {
                shortest = current.Level;
                System.Console.WriteLine("Answer");
                System.Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft) {
                // JyoutaiDef is a struct, so each assignment copies it and no branch alters
                // current.
                var next = current;
                next.IsNouhuLeft = false;
                // MoveLog starts null, so the first append gives just the label, and each label
                // ends in a comma.
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next)) queue.Enqueue(next);
                // An item flag can flip only while it equals IsNouhuLeft, so both always flip
                // together.
                if (current.IsKyabetuLeft) {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (current.IsHitujiLeft) {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (current.IsOOkamiLeft) {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
            }
            else {
                var next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next)) queue.Enqueue(next);
                if (!current.IsKyabetuLeft) {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (!current.IsHitujiLeft) {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
                if (!current.IsOOkamiLeft) {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next)) queue.Enqueue(next);
                }
            }
        }
    }


    /// <summary>
    /// Fails when IsHitujiLeft equals IsKyabetuLeft or IsOOkamiLeft and IsNouhuLeft differs from
    /// both. For example, IsNouhuLeft false with IsHitujiLeft and IsOOkamiLeft true fails the
    /// fourth test.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft) return false;
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft) return false;
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft) return false;
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft) return false;
        return true;
    }


    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft, IsHitujiLeft, IsOOkamiLeft, IsNouhuLeft;
        /// <summary>
        /// Sets only the four flags, so Level stays 0 and MoveLog stays null from the default
        /// constructor.
        /// </summary>
        internal void Init()
        {
            IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft = IsKyabetuLeft = true;
        }
    }
}
