/*
 * Produces the line a townsfolk says when flirted with, asked on a date, or spoken to during a
 * date, choosing the townsfolk by exact name match. GetFlirtText and GetDateText pick a reply at
 * random with UnityEngine.Random.Range. GetRomanceText picks a reply from the townsfolk's stored
 * romance level and a step number, tdc. All three methods reset the shared curTownsfolk field to 0
 * and then set it to the matched townsfolk's index, so after a call it holds that index, or 0 if
 * no name matched. GetRomanceText also increments GameScript.tdc on every call, and at chosen
 * steps it calls RomanceLVLUP and triggers portrait and dewdrop effects.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Dialogue : MonoBehaviour
{
	/// <summary>
	/// The name must match exactly, because string equality is case-sensitive. The int overload of
	/// Random.Range excludes its upper bound, so with responseCount 5 the draw is 0 to 4 and each
	/// of the five cases is equally likely. A name with no branch, including null, returns
	/// string.Empty and leaves curTownsfolk at 0.
	/// </summary>
	public string GetFlirtText(string name)
	{
		string txt = string.Empty;
		// Every branch uses this value except Mel's, which passes 6 directly.
		int responseCount = 5;
		// This reset means a call for an unknown name cannot leave behind the index set by an
		// earlier call.
		curTownsfolk = 0;
		
		if (name == "Willow")
		{
			curTownsfolk = 1;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Oh... You really mean it? You're being especially nice today, " + N() + "."; break;
				case 1: txt = "Yeah, I think you're pretty awesome too, " + N() + "."; break;
				case 2: txt = "I guess we do have a lot in common, don't we?"; break;
				case 3: txt = "I really enjoy spending time with you, " + N() + "."; break;
				case 4: txt = "Oh jeez now I'm blushing... I'm so embarrased!"; break;
				// While responseCount is 5 this case is unreachable, because Range(0, 5) never
				// returns 5.
				default: txt = "*"; break;
			}
		}
		else if (name == "Dalton")
		{
			curTownsfolk = 2;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "I'm not good at this! Uhhh... UHHHH... YOU LOOK NICE TODAY."; break;
				case 1: txt = "Aw, thanks! You uhh... Smell nice today."; break;
				case 2: txt = "You're my third favorite thing in all of Solemn!"; break;
				case 3: txt = "Come on Dalton, say something flirty back!"; break;
				case 4: txt = "I... I don't know what to say! You really mean that?"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Dudley")
		{
			curTownsfolk = 3;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				// All five cases return the same line, so for this townsfolk the random draw does
				// not change the result.
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Laura")
		{
			curTownsfolk = 4;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Bubsy")
		{
			curTownsfolk = 5;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Ash")
		{
			curTownsfolk = 6;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Lilith")
		{
			curTownsfolk = 7;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Zana")
		{
			curTownsfolk = 8;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Terric")
		{
			curTownsfolk = 9;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Mel")
		{
			// In this method Mel is index 10, and the names after Mel continue from 11.
			curTownsfolk = 10;
			
			// Range(0, 6) yields 0 to 5. Draws 0 to 4 return string.Empty, and only a draw of 5,
			// one chance in six, reaches the default and returns "*".
			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Maximilian")
		{
			curTownsfolk = 11;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Iris")
		{
			curTownsfolk = 12;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Stranger")
		{
			curTownsfolk = 13;
			
			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 1: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 2: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 3: txt = "Are you flirting with me!? (Temporary Text)"; break;
				case 4: txt = "Are you flirting with me!? (Temporary Text)"; break;
				default: txt = "*"; break;
			}
		}

		// Mel's branch can also return string.Empty, so a caller can tell an unmatched name from a
		// matched one only through curTownsfolk, not through this text.
		return txt;
	}

	/// <summary>
	/// Follows the same pattern as GetFlirtText, but each branch passes its own upper bound to
	/// Random.Range. Because of this, how often the "*" default comes up differs by townsfolk. In
	/// this method the indices run from Willow at 1 to Otto at 15.
	/// </summary>
	public string GetDateText(string name)
	{
		string txt = string.Empty;
		// Only Willow's branch uses this value. A range of 3 matches her three cases, so her
		// default is unreachable.
		int responseCount = 3;
		curTownsfolk = 0;

		if (name == "Willow")
		{
			curTownsfolk = 1;

			switch (UnityEngine.Random.Range(0, responseCount))
			{
				case 0: txt = "You want to go on a date? I'd love to!"; break;
				case 1: txt = "Of course I'd go on a date with you, " + N() + "!"; break;
				case 2: txt = "Let's pick a day! Just you and me!"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Dalton")
		{
			curTownsfolk = 2;

			// Range(0, 5) gives 0 to 4, but only cases 0 to 2 exist. Draws 3 and 4, two chances in
			// five, therefore fall to the default and return "*".
			switch (UnityEngine.Random.Range(0, 5))
			{
				case 0: txt = "Whoa! A date sounds super fun!"; break;
				case 1: txt = "A DATE!? With YOU!? Count me in!"; break;
				case 2: txt = "No thanks I don't date THE MOST AMAZING PERSON EVER..."; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Dudley")
		{
			curTownsfolk = 3;

			// Here there are five possible draws and five cases, so the default is never reached.
			switch (UnityEngine.Random.Range(0, 5))
			{
				case 0: txt = "I always knew you would grow up to be a nice person."; break;
				case 1: txt = "I don’t get out much nowadays, so hearing your kind words really makes me feel special."; break;
				case 2: txt = "Really? You think my hat looks fancy?"; break;
				case 3: txt = "谢 谢 ， " + N() + ". That means a lot to me!"; break;
				case 4: txt = "Hmm... I guess I do look good for my age. Thanks, " + N() + "."; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Laura")
		{
			curTownsfolk = 4;

			switch (UnityEngine.Random.Range(0, 5))
			{
				case 0: txt = "What? Y-You... Think I'm pretty?"; break;
				case 1: txt = "谢 谢 ， " + N() + "! I really needed a compliment today."; break;
				case 2: txt = "You like my glasses? I got them in Glaive, the City of Gold!"; break;
				case 3: txt = "Aww you're so nice, " + N() + "!"; break;
				case 4: txt = "Thanks, you look great today too!"; break;
				default: txt = "*"; break;
			}

		}
		else if (name == "Bubsy")
		{
			curTownsfolk = 5;

			// Range(0, 4) gives 0 to 3, which matches Bubsy's four cases exactly.
			switch (UnityEngine.Random.Range(0, 4))
			{
				case 0: txt = "Wow, I guess my eyebrows really are beautiful. Thanks!"; break;
				case 1: txt = "Do you really mean it!? You're so nice, " + N() + "."; break;
				case 2: txt = "Yes I groomed my feathers today. I'm glad you noticed!"; break;
				case 3: txt = "No YOU are the nicest person in town!"; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Ash")
		{
			curTownsfolk = 6;

			// In this branch and every branch below it, draws 0 to 4 return string.Empty and only
			// a draw of 5 returns "*".
			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Lilith")
		{
			curTownsfolk = 7;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Zana")
		{
			curTownsfolk = 8;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Terric")
		{
			curTownsfolk = 9;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Toby")
		{
			// From this branch on, the numbering differs from GetFlirtText and GetRomanceText:
			// Toby is 10, Mel 11, Arpeggio 12, Maximilian 13, Iris 14 and Otto 15.
			curTownsfolk = 10;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Mel")
		{
			curTownsfolk = 11;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Arpeggio")
		{
			curTownsfolk = 12;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Maximilian")
		{
			curTownsfolk = 13;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Iris")
		{
			curTownsfolk = 14;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}
		else if (name == "Otto")
		{
			curTownsfolk = 15;

			switch (UnityEngine.Random.Range(0, 6))
			{
				case 0: txt = string.Empty; break;
				case 1: txt = string.Empty; break;
				case 2: txt = string.Empty; break;
				case 3: txt = string.Empty; break;
				case 4: txt = string.Empty; break;
				default: txt = "*"; break;
			}
		}

		// There is no Stranger branch in this method, so "Stranger" is treated like any unmatched
		// name and returns string.Empty with curTownsfolk at 0.
		return txt;
	}
	
	/// <summary>
	/// The line comes from two nested switches. The outer switch reads the townsfolk's level from
	/// GameScript.townsfolkRomanceLevel, and the inner switch reads tdc, so each level is a
	/// numbered script of lines. A level whose inner switch has a default returns "*" for any tdc
	/// past its last line. A level with no default returns string.Empty instead. The tdc argument
	/// is only read and never changed.
	/// </summary>
	public string GetRomanceText(string name, int tdc)
	{
		string txt = string.Empty;
		// With this reset, an unmatched name skips the array lookup and returns string.Empty, but
		// GameScript.tdc is still incremented at the end.
		curTownsfolk = 0;

		if (name == "Willow")
		{
			curTownsfolk = 1;
			
			// The array is indexed with curTownsfolk. The branches in this method use indices up
			// to 13, so townsfolkRomanceLevel must hold at least 14 entries.
			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				case 0:
					switch (tdc)
					{
						case 0: txt = "我 们 居 然 要 出 去 约 会 啊 ！ "; break;
						case 1: txt = "我 … … 我 想 要 跟 你 约 会 一 段 时 间 。 "; break;
						case 2: txt = "我 并 没 有 说 过 ， 但 是 … … "; break;
						case 3: txt = "哦 ， 到 了 德 卢 卡 再 说 吧 ！ "; break;
						// Once tdc passes step 3, this default returns "*" and runs three
						// statements in order. It stores the index in
						// GameScript.townsfolkToAddHeartEXP, then calls RomanceLVLUP, which takes
						// no arguments, then sets GameScript.canHangOutToday. These run on every
						// call that reaches this default.
						default: 
							txt = "*"; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							GameScript.canHangOutToday = true;
							break;
					}
					break;
				case 1:
					switch (tdc)
					{
						case 0: txt = "嘿 ！ 一 起 去 德 卢 卡 吧 ！ "; break;
						case 1: txt = "我 真 是 高 兴 到 不 行 啊 ！ "; break;
						// This level never calls RomanceLVLUP, and any step after 1 returns "*".
						default: txt = "*"; break;
					}
					break;
				case 2:
					switch (tdc)
					{
						case 0: txt = "So..."; break;
						case 1: txt = "我 并 没 有 说 过 ， 但 是 … … "; break;
						case 2: txt = "在 你 击 败 黑 暗 巫 师 之 前 … … "; break;
						// PortraitBlush runs as a side effect whenever this step's text is chosen.
						// Step 4 then calls ResetPortrait, which pairs the two calls across
						// consecutive steps.
						case 3: txt = "… … 我 们 亲 吻 了 ！ ！ ！ "; PortraitBlush(); break;
						case 4: txt = "我 不 知 道 你 那 时 候 是 什 么 心 情 ， 但 是 … … 我 应 该 还 对 你 有 感 觉 ， "  + N() + "."; ResetPortrait(); break;
						case 5: txt = "你 已 经 失 去 记 忆 了 ， 我 就 不 把 事 情 弄 得 太 尴 尬 了 。 "; break;
						// A line that starts with # is returned as the text of its step, just like
						// a spoken line, and uses the same tdc numbering.
						case 6: txt = "#moveLeft"; break;
						case 7: txt = "重 要 的 是 重 建 索 伦 ， 我 可 不 想 要 让 你 分 心 ！ "; break;
						case 8: txt = "我 只 是 … … "; break;
						case 9: txt = "#moveRight"; break;
						case 10: txt = "如 果 有 一 天 我 们 再 做 一 次 … … 我 不 会 介 意 。 "; PortraitBlush(); break;
						// Level 2 ends at step 10. Step 11 and any later step run the level-up
						// sequence, but unlike levels 0, 4 and 8 they do not set canHangOutToday.
						default: 
							txt = "*"; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							break;
					}
					break;
				case 3:
					// This level has no default. Steps after 1 return string.Empty, and nothing in
					// this level calls RomanceLVLUP.
					switch (tdc)
					{
						case 0: txt = "你 帮 了 大 忙 了 ， 重 建 了 " + TN() + "."; break;
						case 1: txt = "空 闲 下 来 的 话 ， 我 们 再 做 一 次 吧 ！ "; break;
					}
					break;
				case 4:
					switch (tdc)
					{
						case 0: txt = "我 们 又 来 了 吗 … … "; break;
						case 1: txt = "你 知 道 的 ， 我 一 直 在 想 你 ， 还 有 … … "; break;
						case 2: txt = "#!"; break;
						case 3: txt = "怎 么 还 是 这 样 ， 我 们 还 没 开 始 约 会 呢 ！ "; break;
						// Here the level-up runs on step 4 itself, in the same call that returns a
						// spoken line, rather than on a later "*" step. There is no default, so
						// steps 5 and up return string.Empty.
						case 4: txt = "嘿 ， 带 我 去 德 卢 卡 ！ "; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							GameScript.canHangOutToday = true;
							break;
					}
					break;
				case 5:
					switch (tdc)
					{
						case 0: txt = "不 要 让 本 小 姐 等 着 啊 ！ "; break;
						case 1: txt = "我 又 想 去 吹 海 风 了 ！ "; break;
						default: txt = "*"; break;
					}
					break;
				case 6:
					switch (tdc)
					{
						// This scene mixes # lines with spoken lines and calls PortraitCry on
						// steps 4 and 15. It runs to step 15, and step 16 onward returns "*" and
						// levels up without setting canHangOutToday.
						case 0: txt = "#moveLeft"; break;
						case 1: txt = "我 担 心 死 了 ， " + N() + "."; break;
						case 2: txt = "在 黑 暗 巫 师 被 打 败 之 后 ， 我 们 都 找 不 到 你 。 "; break;
						case 3: txt = "#faceRight"; break;
						case 4: txt = "我 … … 我 还 以 为 你 已 经 死 了 ！ "; PortraitCry(); break; //Cries
						case 5: txt = "能 在 森 林 里 找 到 你 真 是 运 气 … … 好 几 天 过 去 了 ！ "; break;
						case 6: txt = "#moveRight"; break;
						case 7: txt = "That can't be just coincidence!"; break;
						case 8: txt = "#faceDown"; break;
						case 9: txt = "我 知 道 这 么 说 很 俗 ， 但 是 … … "; break;
						case 10: txt = "#faceRight"; break;
						case 11: txt = "也 许 我 们 能 见 面 是 命 运 的 安 排 吧 。 "; break;
						case 12: txt = "索 伦 有 这 么 多 人 ， 却 是 我 找 到 了 你 ！ "; break;
						case 13: txt = "#moveRight"; break;
						case 14: txt = "Please..."; break;
						case 15: txt = "不 要 再 这 样 了 ！ "; PortraitCry(); break; //Cries
						default: 
							txt = "*"; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							break;
					}
					break;
				case 7:
					// This level has no default, so steps after 1 return string.Empty and this
					// level never levels up.
					switch (tdc)
					{
						case 0: txt = "我 们 一 直 在 约 会 ， 我 真 的 太 开 心 了 ！ "; break;
						case 1: txt = "我 再 一 次 找 到 你 的 时 候 ， 我 真 的 很 害 怕 告 诉 你 我 们 的 过 去 。 "; break;
					}
					break;
				case 8:
					switch (tdc)
					{
						case 0: txt = "嘿 ， "  + N() + "."; break;
						case 1: txt = "这 次 约 会 ， 我 想 来 点 特 别 的 ！ "; break;
						case 2: txt = "Hmm..."; break;
						case 3: txt = "这 是 惊 喜 ！ 嘿 ， 一 起 去 德 卢 卡 吧 ！ "; break;
						// Step 4 returns "*" explicitly and runs the full level-up sequence,
						// including canHangOutToday. There is no default, so steps 5 and up return
						// string.Empty.
						case 4: txt = "*"; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							GameScript.canHangOutToday = true;
							break;
					}
					break;
				case 9:
					switch (tdc)
					{
						// This level has no level-up, and steps after 1 return "*".
						case 0: txt = "Well?"; break;
						case 1: txt = "Don't you want to know what the surprise is!?"; break;
						default: txt = "*"; break;
					}
					break;
				case 10:
					switch (tdc)
					{
						case 0: txt = "好 ， 好 … … 我 有 两 个 惊 喜 ！ "; break;
						case 1: txt = "Which one do you want first?"; break;
						case 2: txt = "#moveDown"; break;
						case 3: txt = "嗯 … … 我 想 我 应 该 先 给 你 这 个 ！ "; break;
						case 4: txt = "#faceLeft"; break;
						case 5: txt = "我 … … 我 在 镇 子 里 收 集 了 很 多 露 珠 … … "; break;
						case 6: txt = "#moveUp"; break;
						case 7: txt = "#faceRight"; break;
						case 8: txt = "我 想 我 应 该 把 它 们 给 你 ， 你 做 出 了 这 么 多 贡 献 ， 为 了 " + TN() + "!"; break;
						// AddDewdrops(200) is called as a side effect of choosing this step's
						// text. Every call made with tdc 9 at level 10 makes this call again.
						case 9: txt = "你 帮 助 了 这 么 多 人 ， 给 予 了 他 们 希 望 ！ "; AddDewdrops(200); break;
						case 10: txt = "你 是 真 正 的 英 雄 ， "  + N() + "."; break;
						case 11: txt = "#!"; break;
						case 12: txt = "哦 ， 我 还 有 一 个 惊 喜 。 "; break;
						case 13: txt = "#moveRight"; break;
						case 14: txt = "#pause"; break;
						case 15: txt = "#kiss"; break;
						case 16: txt = "#pause"; break;
						case 17: txt = "..."; PortraitBlush(); break;
						// Level 10 runs to step 17. Step 18 and any later step return "*" and
						// level up without setting canHangOutToday.
						default: 
							txt = "*"; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							break;
					}
					break;
				case 11:
					switch (tdc)
					{
						// Only step 0 has a line at this level, so later steps return
						// string.Empty.
						case 0: txt = "Teehee..."; PortraitBlush(); break;
					}
					break;
				// Any level not listed above, such as 12 or higher, uses this one-line script. It
				// has no default, so steps after 0 return string.Empty.
				default:
					switch (tdc)
					{
						case 0: txt = "我 们 约 会 时 我 总 是 很 开 心 ！ "; break;
					}
					break;
			}
		}
		else if (name == "Dalton")
		{
			curTownsfolk = 2;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				// Dalton's level 0 script is four steps long, steps 0 to 3.
				case 0:
					switch (tdc)
					{
						case 0: txt = "嘿 ， " + N() + "!"; break;
						case 1: txt = "今 天 的 约 会 让 我 兴 奋 极 了 。 "; break;
						case 2: txt = "我 做 了 十 四 个 俯 卧 撑 ， 刷 了 两 次 牙 ！ "; break;
						// The level-up and canHangOutToday run on step 3, in the same call that
						// returns a spoken line. Step 4 and later return "*" with no further
						// effects.
						case 3: txt = "Hey uh... Are you bringing any weapons just in case we run into any monsters?"; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							GameScript.canHangOutToday = true;
							break;
						default: txt = "*"; break;
					}
					break;
				case 1:
					switch (tdc)
					{
						// This level has no level-up, and steps after 1 return "*".
						case 0: txt = "前 进 吧 ！ 大 英 雄 和 英 雄 的 助 手 ， 要 去 港 口 城 市 德 卢 卡 约 会 了 ！ "; break;
						case 1: txt = "一 起 去 吧 ！ "; break;
						default: txt = "*"; break;
					}
					break;
				case 2:
					switch (tdc)
					{
						case 0: txt = "今 天 天 气 是 很 好 。 "; break;
						case 1: txt = "..."; break;
						case 2: txt = "哇 哦 ， 这 里 商 人 很 多 。 "; break;
						case 3: txt = "..."; break;
						case 4: txt = "Do you like buildings? I like buildings. The ones here look cool."; break;
						// PortraitBlush is set here, and step 6 calls ResetPortrait before step 9
						// calls PortraitBlush again.
						case 5: txt = "切 … … 对 不 起 … … "; PortraitBlush(); break;
						case 6: txt = "我 好 紧 张 。 我 是 说 ， 我 可 是 和 索 伦 的 大 英 雄 约 会 啊 ！ "; ResetPortrait(); break;
						case 7: txt = "#moveRight"; break;
						case 8: txt = "来，不如我…"; break;
						case 9: txt = "…牵着你的手吧！？"; PortraitBlush(); break;
						// Steps 10 and up return "*" and level up without setting canHangOutToday.
						default: 
							txt = "*"; 
							GameScript.townsfolkToAddHeartEXP = curTownsfolk;
							RomanceLVLUP();
							break;
					}
					break;
				case 3:
					// This level has no default, so steps after 1 return string.Empty and nothing
					// here levels up.
					switch (tdc)
					{
						case 0: txt = "重建索伦你真是帮了大忙。"  + N() + "."; break;
						case 1: txt = "空 闲 下 来 的 话 ， 我 们 再 做 一 次 吧 ！ "; break;
					}
					break;
				// Level 4 and above, and any other value not listed, share this script: step 0
				// gives the line and later steps give "*".
				default:
					switch (tdc)
					{
						case 0: txt = "约会真有意思。一整天的约会都行！"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Laura")
		{
			// Dudley, index 3, has no branch in this method, and Laura keeps index 4. This branch
			// and every one after it have only a default level. The level read from the array
			// therefore never changes the text: step 0 gives the same line and later steps give
			// "*". The array entry is still read, so the index must be within range.
			curTownsfolk = 4;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Bubsy")
		{
			curTownsfolk = 5;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Ash")
		{
			curTownsfolk = 6;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Lilith")
		{
			curTownsfolk = 7;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Zana")
		{
			curTownsfolk = 8;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Terric")
		{
			curTownsfolk = 9;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Mel")
		{
			curTownsfolk = 10;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Maximilian")
		{
			curTownsfolk = 11;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Iris")
		{
			curTownsfolk = 12;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		else if (name == "Stranger")
		{
			// Stranger is index 13, the highest index this method reads from
			// townsfolkRomanceLevel.
			curTownsfolk = 13;

			switch (GameScript.townsfolkRomanceLevel[curTownsfolk])
			{
				default:
					switch (tdc)
					{
						case 0: txt = "I am enjoying our date!(Temporary Text)"; break;
						default: txt = "*"; break;
					}
					break;
			}
		}
		// This runs after every branch, including an unmatched name, so GameScript.tdc goes up by
		// one on each call whether or not a line was found.
		GameScript.tdc++;
		return txt;
	}
}
