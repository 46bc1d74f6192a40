/*
 * Runs a breadth-first search over which side, left or right, each of Nouhu, Kyabetu, Hituji and
 * OOkami is on, starting with all four on the left and looking for Kyabetu, Hituji and OOkami all
 * on the right. Main takes states from a FIFO queue in move order. From each state it tries moving
 * Nouhu alone or with one item from Nouhu's side, and it enqueues only the candidates that IsValid
 * accepts. The depth of the first goal found becomes a cutoff: every goal reached at that depth is
 * printed with its move log, and deeper states are dropped until the queue is empty. The seven
 * classes, Program to Program7, each declare this same struct, Main and IsValid.
 */
using System;
using System.Collections.Generic;

internal class Program
{
    /// <summary>
    /// One search node. Because it is a struct, an assignment such as next = current copies every
    /// field. Changing a candidate therefore never alters its parent or any state already in the
    /// queue.
    /// </summary>
    private struct JyoutaiDef
    {
        /// <summary>
        /// Depth counter. It is 0 in the start state and is raised by one only when a state is
        /// dequeued, so a dequeued state's Level is its move count plus one. Children copy the
        /// raised value.
        /// </summary>
        internal int Level;
        /// <summary>
        /// Comma-terminated move labels in the order the moves were made. It is null after default,
        /// and string += treats null as empty, so the first move stores just its own label.
        /// </summary>
        internal string MoveLog;
        /// <summary>
        /// Each Is...Left flag is true while that member is on the left and false once it is on the
        /// right. The goal test and IsValid read only these four flags.
        /// </summary>
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        /// <summary>
        /// Nouhu's side decides which branch Main expands, because only members on Nouhu's side can
        /// cross with it.
        /// </summary>
        internal bool IsNouhuLeft;

        /// <summary>
        /// Puts all four members on the left. Level and MoveLog keep their defaults, 0 and null,
        /// because Main calls this on a default value.
        /// </summary>
        internal void Init()
        {
            this.IsNouhuLeft = true;
            this.IsOOkamiLeft = true;
            this.IsHitujiLeft = true;
            this.IsKyabetuLeft = true;
        }
    }
    private static void Main()
    {
        // The start state: everything on the left, no moves, Level 0. It never goes through
        // IsValid; only candidates do.
        JyoutaiDef current = default;
        current.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(current);
        // Depth of the first goal found. int.MaxValue means no goal yet, so nothing is cut off
        // before then.
        int minLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            // Dequeue gives a copy. The increment below changes only that copy, and every
            // candidate built from it inherits the raised Level.
            current = queue.Dequeue();
            // FIFO order makes Levels come out in nondecreasing order. The test is strictly
            // greater, so states at the goal depth are still examined and other goals at that
            // depth are printed too; only deeper states are skipped.
            if (++current.Level > minLevel)
            {
                continue;
            }
            // The goal test looks only at the three items and not at Nouhu. A goal state is
            // printed and not expanded, because the else-if branches below are skipped.
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft)
            {
                // Only the first goal lowers minLevel. Any later goal that gets here has the same
                // Level, since deeper states were already skipped.
                minLevel = current.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft)
            {
                // Moving alone: copy the current state, flip only Nouhu to the right, and append
                // one label to the parent's log.
                JyoutaiDef next = current;
                next.IsNouhuLeft = false;
                next.MoveLog += "何も連れずに右,";
                // Candidates that IsValid rejects are dropped here. The queue therefore only holds
                // states where no forbidden pair is on a side without Nouhu.
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                // An item can cross only if it is on Nouhu's side. The chained assignment sets
                // both Nouhu and the item to false, meaning right, in one step.
                if (current.IsKyabetuLeft)
                {
                    // next is rebuilt from current, not from the previous candidate. Each of the
                    // four candidates therefore differs from the parent by exactly one crossing.
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
            else
            {
                // Mirror of the branch above for Nouhu on the right. It builds the same four
                // candidates, sets flags back to true, and uses the leftward labels.
                JyoutaiDef next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                // An item can return only if it is on the right, where its flag is false.
                if (!current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns false when a forbidden pair shares a side without Nouhu: Kyabetu with Hituji, or
    /// Hituji with OOkami. The first two checks cover Nouhu on the left with the pair on the right;
    /// the last two cover Nouhu on the right with the pair on the left.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft)
        {
            return false;
        }
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft)
        {
            return false;
        }
        // Example: after Nouhu crosses alone from the start, Nouhu is right and Kyabetu and Hituji
        // are still left, so this check returns false.
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }
}

internal class Program2
{
    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            this.IsNouhuLeft = true;
            this.IsOOkamiLeft = true;
            this.IsHitujiLeft = true;
            this.IsKyabetuLeft = true;
        }
    }
    private static void Main()
    {
        // The start state again: all four flags true, Level 0, null log.
        JyoutaiDef current = default;
        current.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(current);
        int minLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            current = queue.Dequeue();
            // Level trace: the start state is dequeued and goes from 0 to 1. Its child is enqueued
            // holding 1 and becomes 2 when dequeued. A goal reached after seven moves is therefore
            // seen with Level 8.
            if (++current.Level > minLevel)
            {
                continue;
            }
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft)
            {
                minLevel = current.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft)
            {
                // From the start, only one of the four candidates survives. Going alone leaves
                // Kyabetu with Hituji on the left, taking Kyabetu leaves Hituji with OOkami, and
                // taking OOkami leaves Kyabetu with Hituji. Only taking Hituji is enqueued.
                JyoutaiDef next = current;
                next.IsNouhuLeft = false;
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
            else
            {
                // After that first move (Nouhu and Hituji on the right), going back alone is
                // valid. Going back with Hituji rebuilds the start arrangement, which is enqueued
                // again with a longer log.
                JyoutaiDef next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (!current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only the four flags are read, so Level and MoveLog never affect whether a state is accepted.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft)
        {
            return false;
        }
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }
}

internal class Program3
{
    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            this.IsNouhuLeft = true;
            this.IsOOkamiLeft = true;
            this.IsHitujiLeft = true;
            this.IsKyabetuLeft = true;
        }
    }
    private static void Main()
    {
        JyoutaiDef current = default;
        current.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(current);
        // minLevel changes at most once, at the first goal, because every goal printed afterwards
        // has the same Level.
        int minLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            current = queue.Dequeue();
            if (++current.Level > minLevel)
            {
                continue;
            }
            // With these rules the first goal appears at Level 8, after seven moves, so minLevel
            // becomes 8.
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft)
            {
                minLevel = current.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft)
            {
                JyoutaiDef next = current;
                next.IsNouhuLeft = false;
                // The label is appended as is. The printed answer is these labels joined together,
                // ending with a comma.
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (current.IsKyabetuLeft)
                {
                    next = current;
                    // When Nouhu is on the left, this candidate fails whenever Hituji and OOkami
                    // both stay behind on the left.
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
            else
            {
                // Nouhu returns to the left with no item. The items on the right remain alone
                // there, so the first two checks in IsValid decide this candidate.
                JyoutaiDef next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (!current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The checks run in order and return at the first match. Reordering them gives the same
    /// result, since every check returns false.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft)
        {
            return false;
        }
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }
}

internal class Program4
{
    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            this.IsNouhuLeft = true;
            this.IsOOkamiLeft = true;
            this.IsHitujiLeft = true;
            this.IsKyabetuLeft = true;
        }
    }
    private static void Main()
    {
        JyoutaiDef current = default;
        current.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(current);
        int minLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            // No arrangement is recorded as visited, so the queue can hold many copies of one
            // arrangement with different logs and Levels. The search ends once every remaining
            // state is deeper than minLevel and nothing new is enqueued.
            current = queue.Dequeue();
            if (++current.Level > minLevel)
            {
                continue;
            }
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft)
            {
                minLevel = current.Level;
                Console.WriteLine("Answer");
                // The whole log for one solution prints on a single line under the Answer header.
                Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft)
            {
                // Non-goal states whose Level equals minLevel are still expanded here. Their
                // candidates reach minLevel + 1 when dequeued and are discarded by the cutoff
                // above.
                JyoutaiDef next = current;
                next.IsNouhuLeft = false;
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
            else
            {
                // For a state at Level equal to minLevel, these leftward candidates are also
                // enqueued, only to be skipped later by the Level check.
                JyoutaiDef next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (!current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Kyabetu together with OOkami is never tested. A side holding only those two, without Nouhu,
    /// passes.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft)
        {
            return false;
        }
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }
}

internal class Program5
{
    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            this.IsNouhuLeft = true;
            this.IsOOkamiLeft = true;
            this.IsHitujiLeft = true;
            this.IsKyabetuLeft = true;
        }
    }
    private static void Main()
    {
        JyoutaiDef current = default;
        current.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(current);
        int minLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            current = queue.Dequeue();
            if (++current.Level > minLevel)
            {
                continue;
            }
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft)
            {
                // Goals print in queue order. Within each expansion, candidates are enqueued in
                // the order alone, Kyabetu, Hituji, OOkami. Among the shortest solutions, the one
                // whose earliest differing move comes first in that order prints first.
                minLevel = current.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft)
            {
                // One seven-move route: Hituji right, alone left, Kyabetu right, Hituji left,
                // OOkami right, alone left, Hituji right. Swapping Kyabetu and OOkami gives the
                // other seven-move route.
                JyoutaiDef next = current;
                next.IsNouhuLeft = false;
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsHitujiLeft)
                {
                    next = current;
                    // Hituji is the only item whose crossing is valid from the start. In the route
                    // above it crosses three times, including once back to the left.
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
            else
            {
                // In the seven-move route, the second move is this leftward crossing alone. From
                // Nouhu and Hituji on the right, it leaves Hituji alone there, which IsValid
                // allows.
                JyoutaiDef next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (!current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Example: Nouhu left, Kyabetu right, Hituji and OOkami left. The first check needs Hituji
    /// right and the second needs OOkami right; neither holds. The last two need Nouhu right, so
    /// the method returns true.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft)
        {
            return false;
        }
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }
}

internal class Program6
{
    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            this.IsNouhuLeft = true;
            this.IsOOkamiLeft = true;
            this.IsHitujiLeft = true;
            this.IsKyabetuLeft = true;
        }
    }
    private static void Main()
    {
        JyoutaiDef current = default;
        current.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(current);
        int minLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            // Dequeue takes from the front while Enqueue adds at the back. The level cutoff
            // depends on this breadth-first order.
            current = queue.Dequeue();
            if (++current.Level > minLevel)
            {
                continue;
            }
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft)
            {
                minLevel = current.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft)
            {
                // Nouhu's own crossing is always tried first. The one candidate IsValid rejects
                // here is a state that goes back to an arrangement the search already had.
                JyoutaiDef next = current;
                next.IsNouhuLeft = false;
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
            else
            {
                // Going left alone is rejected when Kyabetu and Hituji, or Hituji and OOkami, are
                // both on the right, because the first two checks in IsValid then apply.
                JyoutaiDef next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (!current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                // OOkami can come back left only from the right. Bringing it back next to Hituji
                // without Nouhu is impossible here, because Nouhu arrives with it.
                if (!current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Forbidden pairs are judged only on the side Nouhu is not on. Any arrangement with all three
    /// items on Nouhu's side passes.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft)
        {
            return false;
        }
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }
}

internal class Program7
{
    private struct JyoutaiDef
    {
        internal int Level;
        internal string MoveLog;
        internal bool IsKyabetuLeft;
        internal bool IsHitujiLeft;
        internal bool IsOOkamiLeft;
        internal bool IsNouhuLeft;

        internal void Init()
        {
            this.IsNouhuLeft = true;
            this.IsOOkamiLeft = true;
            this.IsHitujiLeft = true;
            this.IsKyabetuLeft = true;
        }
    }
    private static void Main()
    {
        // The start state is the same for every run. Output depends only on the fixed move order
        // and the rules in IsValid.
        JyoutaiDef current = default;
        current.Init();
        Queue<JyoutaiDef> queue = new Queue<JyoutaiDef>();
        queue.Enqueue(current);
        int minLevel = int.MaxValue;
        while (queue.Count != 0)
        {
            current = queue.Dequeue();
            if (++current.Level > minLevel)
            {
                continue;
            }
            // A state that meets this test is never expanded. No move is ever tried after all
            // items reach the right.
            if (!current.IsKyabetuLeft && !current.IsHitujiLeft && !current.IsOOkamiLeft)
            {
                minLevel = current.Level;
                Console.WriteLine("Answer");
                Console.WriteLine(current.MoveLog);
            }
            else if (current.IsNouhuLeft)
            {
                // When Nouhu is on the left, every candidate sets IsNouhuLeft to false, so the
                // next expansion of that candidate takes the right-side branch.
                JyoutaiDef next = current;
                next.IsNouhuLeft = false;
                next.MoveLog += "何も連れずに右,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = false;
                    next.MoveLog += "キャベツを連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = false;
                    next.MoveLog += "羊を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = false;
                    next.MoveLog += "狼を連れて右,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
            else
            {
                // When Nouhu is on the right, every candidate sets IsNouhuLeft to true, so Nouhu's
                // side alternates with each move along any path.
                JyoutaiDef next = current;
                next.IsNouhuLeft = true;
                next.MoveLog += "何も連れずに左,";
                if (IsValid(next))
                {
                    queue.Enqueue(next);
                }
                if (!current.IsKyabetuLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsKyabetuLeft = true;
                    next.MoveLog += "キャベツを連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsHitujiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsHitujiLeft = true;
                    next.MoveLog += "羊を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
                if (!current.IsOOkamiLeft)
                {
                    next = current;
                    next.IsNouhuLeft = next.IsOOkamiLeft = true;
                    next.MoveLog += "狼を連れて左,";
                    if (IsValid(next))
                    {
                        queue.Enqueue(next);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same four checks as elsewhere in the file. Changing them here affects only the search in
    /// Program7's Main.
    /// </summary>
    private static bool IsValid(JyoutaiDef state)
    {
        if (state.IsNouhuLeft && !state.IsKyabetuLeft && !state.IsHitujiLeft)
        {
            return false;
        }
        if (state.IsNouhuLeft && !state.IsHitujiLeft && !state.IsOOkamiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsKyabetuLeft && state.IsHitujiLeft)
        {
            return false;
        }
        if (!state.IsNouhuLeft && state.IsHitujiLeft && state.IsOOkamiLeft)
        {
            return false;
        }
        return true;
    }
}
