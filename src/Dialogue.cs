/*
 * Builds the line a townsperson says for one kind of interaction, chosen by the townsperson's name
 * and, for exchanges of several lines, by the step counter GameScript.tdc. Each Get…Text method
 * returns one string per call. A "*" result marks the step just past the last line of a sequence.
 * GetEventText routes by event id to the chicken, romance and other event builders, and falls back
 * to GetDialogueText. GetHangoutText and GetChickenEventText store the resolved townsperson index
 * (1 to 13, or 0 for an unknown name) in curTownsfolk. GetChickenEventText also advances tdc and
 * writes talk and heart-experience state in GameScript.
 */
using UnityEngine;
using System;
using TMPro;

public partial class Dialogue : MonoBehaviour
{
    /// <summary>
    /// Index of the townsperson resolved by the latest GetHangoutText or GetChickenEventText call.
    /// It runs from 1 for Willow to 13 for Stranger, in the order of the cases below, and is 0 when
    /// the name matched none. The value stays set after the call returns. The same number forms the
    /// event id (120 plus the index) and indexes GameScript.townsfolkTalkedTo, so the case order
    /// must stay in step with both.
    /// </summary>
    public int curTownsfolk;
    
    /// <summary>
    /// Returns a reply to a hangout request. If the active event is the one tied to this
    /// townsperson, the fixed event line wins. Otherwise one of five lines is picked at random, so
    /// two calls with the same name can return different text. Names outside the thirteen cases
    /// return string.Empty.
    /// </summary>
    public string GetHangoutText(string name)
    {
        // Exclusive upper bound for the int overload of Random.Range below, so picks run from 0 to
        // 4, one per case. If this is raised without adding cases, the extra values land on the
        // "*" default.
        int dialogueOptions = 5;
        string line = string.Empty;
        // Reset first, so an unknown name leaves 0 here instead of the index from an earlier call.
        curTownsfolk = 0;

        // A C# string switch matches exactly and is case-sensitive. "willow", or a name with a
        // trailing space, misses every case and returns string.Empty.
        switch (name)
        {
            case "Willow": // Willow
                curTownsfolk = 1;

                // Each townsperson owns event id 120 plus their index. Willow's is 121, the same
                // id whose case in GetEventText calls GetRomanceText for Willow.
                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    // This break leaves the outer name switch directly, so the random pick below
                    // never runs while this townsperson's event is active.
                    break;
                }

                // A fresh roll on every call. Nothing stores which option was chosen, so the next
                // request may repeat or change it.
                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Ooh, what are we going to do today?";
                        break;
                    case 1:
                        line = "Sure, I'd love to hang out!";
                        break;
                    case 2:
                        // The result of N() is joined between fixed text as it stands. If it
                        // returns an empty string, the line reads "Lead the way, !".
                        line = "Lead the way, " + N() + "!";
                        break;
                    case 3:
                        line = "Of course! I would love to hang out!";
                        break;
                    case 4:
                        line = "Let's walk around " + TN() + " together!";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                // The breaks inside the random switch only leave that inner switch. This one is
                // needed to leave the name switch; without it the code would not compile, because
                // C# forbids falling into the next case.
                break;

            case "Dalton": // Dalton
                curTownsfolk = 2;

                // Dalton's index 2 gives event id 122, matching the Dalton romance case in
                // GetEventText.
                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Ooh, what are we going to do today?";
                        break;
                    case 1:
                        line = "Sure, I'd love to hang out!";
                        break;
                    case 2:
                        line = "Lead the way, " + N() + "!";
                        break;
                    case 3:
                        line = "Of course I'd love to hang out!";
                        break;
                    case 4:
                        line = "Let's walk around " + TN() + " together!";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Dudley": // Dudley
                curTownsfolk = 3;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Laura": // Laura
                curTownsfolk = 4;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Bubsy": // Bubsy
                curTownsfolk = 5;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Ash": // Ash
                curTownsfolk = 6;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Lilith": // Lilith
                curTownsfolk = 7;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Zana": // Zana
                curTownsfolk = 8;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Terric": // Terric
                curTownsfolk = 9;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Mel": // Mel
                curTownsfolk = 10;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Maximilian": // Maximilian
                curTownsfolk = 11;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Iris": // Iris
                curTownsfolk = 12;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;

            case "Stranger": // Stranger
                // Stranger has the highest index, 13, so its event id 133 is the last romance case
                // in GetEventText.
                curTownsfolk = 13;

                if (GameScript.Current_Event == (120 + curTownsfolk))
                {
                    line = "Let's go to Deluca!";
                    break;
                }

                switch (UnityEngine.Random.Range(0, dialogueOptions))
                {
                    case 0:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 1:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 2:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 3:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    case 4:
                        line = "Let's hang out! (Temporary Text)";
                        break;
                    default: 
                        line = "*";
                        break;
                }
                break;
        }

        // Still string.Empty when the name matched no case, because the name switch has no
        // default.
        return line;
    }

    public string GetDeliveryText(string name, string itemName)
    {
        // The text is built from N() and itemName only. With itemName "Apple", that word sits
        // directly before the closing question mark, and no space is added around it.
        return "（ 道 具 递 送 ） 嘿 ， " + N() + "能 不 能 给 我 一 个 " + itemName + "?";
    }

    /// <summary>
    /// Returns the outing invitation for hobby codes 0 to 5. q is joined in as a number with no
    /// separating space, so q = 3 puts "3" right against the noun that follows.
    /// </summary>
    public string GetHobbyText(string name, int hobby, int q)
    {
        string line = string.Empty;

        switch (hobby)
        {
            case 0: // Item hobby
                line = "（ 外 出 ） 我 想 要 和 你 一 起 去 收 集 " + q + "道 具 ， " + N() + "!";
                break;
            case 1: // Mine hobby
                line = "（ 外 出 ） 我 想 要 和 你 一 起 去 开 采 " + q + "矿 物 ， " + N() + "!";
                break;
            case 2: // Axe hobby
                line = "（ 外 出 ） 我 想 要 和 你 一 起 去 砍 " + q + "树 ， " + N() + "!";
                break;
            case 3: // Bug Catch hobby
                line = "（ 外 出 ） 我 想 要 和 你 一 起 去 捉 " + q + "虫 子 ， " + N() + "!";
                break;
            case 4: // Fish hobby
                line = "（ 外 出 ） 我 想 要 和 你 一 起 去 捉 " + q + "鱼 ， " + N() + "!";
                break;
            case 5: // Scythe hobby
                line = "（ 外 出 ） 我 想 要 和 你 一 起 去 收 割 " + q + "庄 稼 ， " + N() + "!";
                break;
        }

        // string.Empty when hobby is outside 0 to 5, because the switch has no default.
        return line;
    }

    /// <summary>
    /// Returns the reaction to receiving a Heart Clover. Only step 0 (GameScript.tdc == 0) has
    /// text, and every other tdc value gives "*", so each reaction is a single line. This method
    /// reads tdc but does not advance it.
    /// </summary>
    public string GetCloverText(string name)
    {
        string line = string.Empty;

        // Called before the name switch, so it runs for every name and every tdc value, including
        // the "*" step and names that match no case.
        PortraitBlush();

        switch (name)
        {
            case "Willow":
                if (GameScript.tdc == 0)
                {
                    // Only step 0 produces text. The else gives "*" for tdc 1 and above, and also
                    // for any negative value.
                    line = "Oh... Is this for me!? How sweet of you, " + N() + "!";
                }
                else
                {
                    line = "*";
                }
                break;
            
            case "Dalton":
                if (GameScript.tdc == 0)
                {
                    line = "哇 哦 ， 这 是 真 的 吗 ， " + N() + "? I... Really like you to!";
                }
                else
                {
                    line = "*";
                }
                break;

            case "Dudley":
                if (GameScript.tdc == 0)
                {
                    line = "谢 谢 " + N() + "。 但 我 的 心 属 于 我 的 妻 子 ！ ";
                }
                else
                {
                    line = "*";
                }
                break;
            
            // Covers every other name, including ones that match no townsperson. An unknown name
            // therefore still gets a line here, unlike in GetHangoutText.
            default:
                if (GameScript.tdc == 0)
                {
                    line = "You're sharing a Heart Clover with me!? But that means...";
                }
                else
                {
                    line = "*";
                }
                break;
        }

        return line;
    }

    /// <summary>
    /// Thanks line after a delivery, single-step like GetCloverText: tdc 0 gives the line and every
    /// other step gives "*". Unlike GetCloverText, it calls no portrait method before choosing, and
    /// it leaves tdc unchanged.
    /// </summary>
    public string GetDeliverText(string name)
    {
        string line = string.Empty;

        switch (name)
        {
            case "Willow":
                if (GameScript.tdc == 0)
                {
                    line = "你 是 最 棒 的 ， " + N() + "！ 非 常 感 谢 。 ";
                }
                else
                {
                    line = "*";
                }
                break;
            
            case "Dalton":
                if (GameScript.tdc == 0)
                {
                    line = "多 谢 ， " + N() + "!";
                }
                else
                {
                    line = "*";
                }
                break;

            case "Dudley":
                if (GameScript.tdc == 0)
                {
                    line = "哦 ， 太 感 谢 了 ， " + N() + "。 希 望 你 一 天 愉 快 。 ";
                }
                else
                {
                    line = "*";
                }
                break;
                
            default:
                if (GameScript.tdc == 0)
                {
                    // Fallback thanks line for every name without its own case, so this method
                    // never returns string.Empty.
                    line = "谢 谢 ， " + N() + "!";
                }
                else
                {
                    line = "*";
                }
                break;
        }

        return line;
    }

    /// <summary>
    /// Quest-completion line. It does not read tdc and always returns text, never "*", so repeated
    /// calls return the same line for the same name.
    /// </summary>
    public string GetQuestText(string name)
    {
        string line = string.Empty;

        switch (name)
        {
            case "Willow":
                line = "（ 完 成 ） 非 常 感 谢 ， " + N() + "！ 我 会 给 你 一 些 露 珠 ！ ";
                break;

            case "Dalton":
                line = "（ 完 成 ） 你 是 最 棒 的 ， " + N() + "！ 拿 去 这 些 露 珠 吧 ！ ";
                break;

            case "Dudley":
                line = "（ 完 成 ） 非 常 感 谢 ， " + N() + "。 给 你 ， 添 麻 烦 了 。 ";
                break;

            default:
                // Any name other than the three above, including unknown ones, gets this shared
                // line.
                line = "（ 完 成 ） 谢 谢 ， " + N() + "！ 拿 去 这 些 露 珠 吧 。 ";
                break;
        }

        return line;
    }

    public string GetSellText(string name, string itemName, int q)
    {
        return "(Market Request) I'd like to buy " + q + " " + itemName + " at the Marketplace.";
    }

    /// <summary>
    /// Food request that names recipeName. Willow and Dalton have their own wording, and every
    /// other name, known or not, takes the default.
    /// </summary>
    public string GetFoodText(string name, string recipeName)
    {
        string line = string.Empty;

        switch (name)
        {
            case "Willow":
                line = "（ 需 求 食 物 ） 我 需 要 " + recipeName + "， 请 带 来 酒 馆 ！ ";
                break;
            case "Dalton":
                line = "（ 需 求 食 物 ） 我 需 要 很 多 很 多 的 " + recipeName + "!";
                break;
            default:
                line = "（ 需 求 食 物 ） 我 要 吃 " + recipeName + "， 请 带 来 酒 馆 ！ ";
                break;
        }

        return line;
    }

    /// <summary>
    /// Picks which builder supplies a townsperson's line for the given event id. Ids 1, 5 and 24 go
    /// to event builders for every name, while id 4 does so only for Dalton. Ids 121 to 133 call
    /// GetRomanceText only for the townsperson whose index plus 120 equals the id, passing
    /// GameScript.tdc as the step. All other pairs fall back to GetDialogueText, so every id yields
    /// some line.
    /// </summary>
    public string GetEventText(int eventId, string name)
    {
        string line = string.Empty;

        switch (eventId)
        {
            case 1: line = GetFarmersDayText(name);
                break;
            case 4:
                // Every if and else branch in this switch ends in its own break. The end of a C#
                // switch section must be unreachable, so removing either break here is a compile
                // error.
                if (name == "Dalton")
                {
                    // Only Dalton gets the event-4 builder. The same id sends anyone else to
                    // ordinary dialogue.
                    line = GetRareSlimeappleText(name);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            // Routing here advances GameScript.tdc once inside GetChickenEventText on every call.
            // It also overwrites curTownsfolk with this townsperson's index, or 0 for an unknown
            // name.
            case 5: line = GetChickenEventText(name);
                break;
            // Every name goes to GetCowEventText for event 24, with no per-name check at this
            // level.
            case 24: line = GetCowEventText(name);
                break;
            // 121 is 120 plus Willow's index 1, the same id GetHangoutText checks before offering
            // its event line. The pattern continues one id per townsperson up to 133 for Stranger.
            case 121:
                if (name == "Willow")
                {
                    // tdc is read at this moment and passed by value, so GetRomanceText receives
                    // the current step. The field itself cannot be changed through that parameter.
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    // On Willow's event id, every other townsperson speaks their ordinary
                    // dialogue.
                    line = GetDialogueText(name);
                    break;
                }
            case 122:
                if (name == "Dalton")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 123:
                if (name == "Dudley")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 124:
                if (name == "Laura")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 125:
                if (name == "Bubsy")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 126:
                if (name == "Ash")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 127:
                if (name == "Lilith")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 128:
                if (name == "Zana")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 129:
                if (name == "Terric")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 130:
                if (name == "Mel")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 131:
                if (name == "Maximilian")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 132:
                if (name == "Iris")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            case 133:
                if (name == "Stranger")
                {
                    line = GetRomanceText(name, GameScript.tdc);
                    break;
                }
                else
                {
                    line = GetDialogueText(name);
                    break;
                }
            // Any id without a case, and any name on an event that is not theirs above, ends up
            // here.
            default: line = GetDialogueText(name);
                break;
        }

        return line;
    }

    /// <summary>
    /// Returns one line of the chicken-event conversation per call, then advances GameScript.tdc,
    /// so repeated calls walk through a script in order. The script depends on
    /// GameScript.townsfolkTalkedTo at the townsperson's index. When that entry is 0, the short
    /// script plays and its end marker changes nothing. When it is nonzero, the longer script
    /// plays, and its end marker sets the entry to 0 and puts this townsperson's index in
    /// townsfolkToAddHeartEXP.
    /// </summary>
    public string GetChickenEventText(string name)
    {
        string line = string.Empty;
        // Cleared so that an unknown name leaves 0. Such a name touches no array entry and returns
        // string.Empty, but it still advances tdc.
        curTownsfolk = 0;

        switch (name)
        {
            case "Willow":
                curTownsfolk = 1;
                // Uses the index just stored in curTownsfolk. townsfolkTalkedTo needs entries up
                // to index 13 for Stranger, or indexing throws.
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    // tdc selects the line: 0 and 1 give text, and any other value, negative
                    // included, gives "*" with no state change.
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "They are so cute with their little hats and outfits!";
                            break;
                        case 1:
                            line = "I might just steal one and keep him in my house.";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    // Trace with townsfolkTalkedTo[1] nonzero and tdc starting at 0. Call 1
                    // returns the Chicken Travelers line and tdc becomes 1. Call 2 returns the
                    // stories line and tdc becomes 2. Call 3 hits the default, returns "*", sets
                    // townsfolkTalkedTo[1] to 0 and townsfolkToAddHeartEXP to 1, and tdc becomes
                    // 3.
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "Whoa, we've been visited by the Chicken Travelers!";
                            break;
                        case 1:
                            line = "I thought the stories were just silly tales.";
                            break;
                        default: line = "*";
                            // Only this end marker writes state. Because it clears the entry, a
                            // later run through this method with tdc back at 0 takes the short
                            // script above, and that script never requests heart experience.
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            // Stores the index, not the name: 1 here stands for Willow, matching
                            // curTownsfolk.
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                break;

            case "Dalton":
                curTownsfolk = 2;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "That one chicken keeps eyeing your house.";
                            break;
                        case 1:
                            line = "Don't worry, " + N() + ". I'll watch your back!";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "I don't trust those chickens, you know.";
                            break;
                        case 1:
                            line = "They look like they want to take over " + TN() + "!";
                            break;
                        // Dalton's longer script has three lines, so "*" and the state writes come
                        // at tdc 3 rather than 2. In each script the end step equals the number of
                        // lines in it.
                        case 2:
                            line = "Should I get my sword just in case? We could do a battle like old times!";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Dudley":
                curTownsfolk = 3;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "Don't forget to sprint when chasing chickens.";
                            break;
                        case 1:
                            line = "The faster you move, the more you can catch!";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "I had plenty of chickens on my old farm. Do you remember them?";
                            break;
                        case 1:
                            line = "They used to chase you around. You once came to me crying because one pecked you!";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Laura":
                curTownsfolk = 4;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    // Laura's short script has a single line, so tdc 1 already returns "*". An
                    // if/else takes the place of a switch here.
                    if (GameScript.tdc == 0)
                    {
                        line = " We should go pet one together!!!";
                    }
                    else
                    {
                        line = "*";
                    }
                }
                else
                {
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "OH MY GOODNESS...";
                            break;
                        case 1:
                            line = "Did you see those chickens in Town Square!? I LOVE CHICKENS.";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Bubsy":
                curTownsfolk = 5;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "No I will not be participating in this so called \"Chicken Madness\".";
                            break;
                        case 1:
                            line = "Do you see these feathers? I will not risk tripping and soiling myself.";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "Chickens are the inferior bird species therefore I do not care about them.";
                            break;
                        case 1:
                            line = "They're dirty, have bulging eyeballs, make annoying sounds, and I hate them.";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Ash":
                curTownsfolk = 6;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "Birds in general creep me out.";
                            break;
                        case 1:
                            line = "Uh... Don't tell Bubsy I said that.";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    // Ash's longer script has three lines, so the heart-experience request comes
                    // on the fourth call, at tdc 3.
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "I haven't told anyone about this but...";
                            break;
                        case 1:
                            line = "I'm kind of afraid of chickens.";
                            break;
                        case 2:
                            line = "They just creep me out, okay!? Their eyes are too... Open... Or something.";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Lilith":
                curTownsfolk = 7;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "Do you think one of the chickens will agree to be my pet?";
                            break;
                        case 1:
                            line = "I'm gonna ask one!";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "Woohoo! It's Chicken Madness today!";
                            break;
                        case 1:
                            line = "I've always wanted to chase chickens around and catch them.";
                            break;
                        case 2:
                            line = "Oooh! I bet I can capture one with a Ring of Fire spell!";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Zana":
                curTownsfolk = 8;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "My stomach has been rumbling all day.";
                            break;
                        case 1:
                            line = "Those chickens do look... Cute.";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    // Zana's longer script has four lines (tdc 0 to 3), so the end marker and
                    // heart-experience request come on the fifth call, at tdc 4.
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "I think I'm going to sit this event out.";
                            break;
                        case 1:
                            line = "Orcs... Love to eat small animals.";
                            break;
                        case 2:
                            line = "...";
                            break;
                        case 3:
                            line = "...Especially small delicious chickens.";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Terric":
                curTownsfolk = 9;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    // Terric's short script has one line, and only that line calls Portrait. The
                    // "*" step at tdc 1 and above calls nothing.
                    if (GameScript.tdc == 0)
                    {
                        line = "AHHHHHHHHHHHHHHHHHH!!!!";
                        // Portrait is called with a fixed key, in addition to returning the line.
                        // It runs again on every call that reaches a scared line.
                        Portrait("TerricScared");
                    }
                    else
                    {
                        line = "*";
                    }
                }
                else
                {
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "YOUR MAJESTY! OH GREAT HERO! PLEASE HELP ME!";
                            // Both lines in the longer script call Portrait with the same key. The
                            // default that clears townsfolkTalkedTo[9] makes no Portrait call.
                            Portrait("TerricScared");
                            break;
                        case 1:
                            line = "I AM BEING ATTACKED BY THIS FOUL BEAST!";
                            Portrait("TerricScared");
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Mel":
                curTownsfolk = 10;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    if (GameScript.tdc == 0)
                    {
                        line = "Chickens are nice but I'm more of a rabbit person.";
                    }
                    else
                    {
                        line = "*";
                    }
                }
                else
                {
                    // Mel's longer script has three lines, so the entry at index 10 is cleared at
                    // tdc 3.
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "Those chickens look cute but also kind of... Ominous.";
                            break;
                        case 1:
                            line = "I didn't know that chickens traveled the world to set up colonies.";
                            break;
                        case 2:
                            line = "I guess you learn something new every day!";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Maximilian":
                curTownsfolk = 11;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "Um... Dalton gave me a sword shortly after the chickens arrived.";
                            break;
                        case 1:
                            line = "I don't have much combat experience...";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    // Three lines before the end marker, which sets townsfolkTalkedTo[11] to 0 at
                    // tdc 3.
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "Oh jeez... Those chickens are back.";
                            break;
                        case 1:
                            line = "My parents used to own a home in southern Alexandria.";
                            break;
                        case 2:
                            line = "Our home was ransacked and the town was nearly destroyed because of those traveling chickens!";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Iris":
                curTownsfolk = 12;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "I have a ceremonial knife. Would you like to see it?";
                            break;
                        case 1:
                            line = "Oh! I have some delicious herbs and spices, too!";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    // The first line joins in the result of TN() as it stands. The end marker
                    // comes at tdc 3, after three lines.
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "Oh! What a lovely event here in " + TN() + "!";
                            break;
                        case 1:
                            line = "Those chickens look beautiful. Will we be slaughtering them ourselves?";
                            break;
                        case 2:
                            line = "I've always had chefs prepare my meals. I'm so excited to finally make my own!";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;

            case "Stranger":
                curTownsfolk = 13;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] == 0)
                {
                    switch (GameScript.tdc)
                    {
                        case 0:
                            line = "I have sworn to never do combat ever again.";
                            break;
                        case 1:
                            line = "If they attack us, I will transport the others to safety.";
                            break;
                        default: line = "*";
                            break;
                    }
                }
                else
                {
                    // Stranger uses the last index, 13, and a four-line longer script. The end
                    // marker and the heart-experience request for 13 come at tdc 4.
                    switch(GameScript.tdc)
                    {
                        case 0:
                            line = "I have the ability to sense the presence of darkness.";
                            break;
                        case 1:
                            line = "It exists in you, in me, and in all living creatures.";
                            break;
                        case 2:
                            line = "But... Those chickens...";
                            break;
                        case 3:
                            line = "I've never sensed such powerful darkness before.";
                            break;
                        default: line = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                        break;
                    }
                }
                break;
        }
        // Runs after the switch for every name and every step, including the "*" step and unknown
        // names. It is the only place in this file that advances tdc, and nothing here resets it.
        GameScript.tdc++;
        return line;
    }
}
