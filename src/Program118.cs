/*
 * Breadth-first search over four boolean side flags, starting all true, that prints the MoveLog of
 * each reached state where IsKyabetuLeft, IsHitujiLeft and IsOOkamiLeft are all false. Main builds
 * each successor as a struct copy with IsNouhuLeft flipped and at most one other flag moved
 * alongside it, and IsValid screens each copy before it is queued.
 */
using System;
using System.Collections.Generic;

class Program118
{
	static void Main()
	{
		JyoutaiDef 初期状態 = default(JyoutaiDef);
		初期状態.Init();

		Queue<JyoutaiDef> 未処理キュー = new Queue<JyoutaiDef>();

		未処理キュー.Enqueue(初期状態);

		int 答えの動きの回数 = int.MaxValue;

		while (未処理キュー.Count != 0)
		{
			//Deque
			JyoutaiDef 状態 = 未処理キュー.Dequeue();

			// Level is raised at dequeue, so the start state becomes 1 and its children copy that
			// value. Once an answer at level L is stored, states reaching L+1 are dropped and the
			// queue drains.
			if (++状態.Level > 答えの動きの回数)
			{
				continue;
			}

			// FIFO order means the first goal has the least level. Later goals at that same level
			// print too, and goal states are never expanded.
			if (!状態.IsKyabetuLeft && !状態.IsHitujiLeft && !状態.IsOOkamiLeft)
			{
				答えの動きの回数 = 状態.Level;
				Console.WriteLine("Answer");
				Console.WriteLine(状態.MoveLog);
			}
			else
			{
				if (状態.IsNouhuLeft)
				{
					{
						// Struct assignment copies, so edits to v leave 状態 intact for the later
						// branches.
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = false;
						v.MoveLog += "何も連れずに右,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
					if (状態.IsKyabetuLeft)
					{
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = false;
						v.IsKyabetuLeft = false;
						v.MoveLog += "キャベツを連れて右,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
					if (状態.IsHitujiLeft)
					{
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = false;
						v.IsHitujiLeft = false;
						v.MoveLog += "羊を連れて右,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
					if (状態.IsOOkamiLeft)
					{
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = false;
						v.IsOOkamiLeft = false;
						v.MoveLog += "狼を連れて右,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
				}
				else
				{
					{
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = true;
						v.MoveLog += "何も連れずに左,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
					if (!状態.IsKyabetuLeft)
					{
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = true;
						v.IsKyabetuLeft = true;
						v.MoveLog += "キャベツを連れて左,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
					if (!状態.IsHitujiLeft)
					{
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = true;
						v.IsHitujiLeft = true;
						v.MoveLog += "羊を連れて左,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
					if (!状態.IsOOkamiLeft)
					{
						JyoutaiDef v = 状態;
						v.IsNouhuLeft = true;
						v.IsOOkamiLeft = true;
						v.MoveLog += "狼を連れて左,";
						if (IsValid(v))
						{
							未処理キュー.Enqueue(v);
						}
					}
				}
			}
		}
	}

	static bool IsValid(JyoutaiDef p)
	{
		// Rejects IsNouhuLeft differing from both IsKyabetuLeft and IsHitujiLeft, or from both
		// IsHitujiLeft and IsOOkamiLeft. Moving right alone from the start fails the third test.
		if (p.IsNouhuLeft && !p.IsKyabetuLeft && !p.IsHitujiLeft)
		{
			return false;
		}
		else if (p.IsNouhuLeft && !p.IsHitujiLeft && !p.IsOOkamiLeft)
		{
			return false;
		}
		else if (!p.IsNouhuLeft && p.IsKyabetuLeft && p.IsHitujiLeft)
		{
			return false;
		}
		else if (!p.IsNouhuLeft && p.IsHitujiLeft && p.IsOOkamiLeft)
		{
			return false;
		}
		return true;
	}

	struct JyoutaiDef
	{
		internal int Level;

		internal string MoveLog;

		internal bool IsKyabetuLeft;
		internal bool IsHitujiLeft;
		internal bool IsOOkamiLeft;
		internal bool IsNouhuLeft;

		internal void Init()
		{
			IsNouhuLeft = IsOOkamiLeft = IsHitujiLeft
				= IsKyabetuLeft = true;
		}
	}
}
