using UnityEngine;

public partial class Dialogue : MonoBehaviour
{
    /// <summary>
    /// Builds one line of a resident's conversation per call. The line is picked by the resident
    /// name, then by that resident's story stage in GameScript.townsfolkLevel, then by
    /// GameScript.tdc, the step within the current talk. Every call ends by adding one to
    /// GameScript.tdc, so repeated calls walk through the lines in order.
    /// </summary>
    public string GetDialogueText(string name)
    {
        // A name that no branch below handles, or a step with no matching case, leaves the line as
        // this empty string. The three Gobby names rely on this when their stage is not 0.
        string dialogueString = string.Empty;
        // curTownsfolk is reset on every call, so it never carries over from the previous speaker.
        // Each branch below sets it before it reads townsfolkLevel or calls helpers that may read
        // it.
        curTownsfolk = 0;

        // The strings "#...", "*" and "#input_..." are not shown as text. "*" appears where a talk
        // has run out of lines, "#unlock" sits beside Unlock calls, and "#input_X" sits at the
        // step that asks for a typed name or word. Other "#..." strings name an emote, a move or a
        // facing step for the speaker.
        switch (name)
        {
            // Willow has index 1 in the townsfolk arrays. Each case below is one story stage; the
            // inner switch is the step within that stage's talk.
            case "Willow":
                curTownsfolk = 1;

                // Stages with no case here, including any stage past the last one listed, use
                // GetRandomText. So a stage number that is set but has no case gives random
                // chatter rather than a scripted talk.
                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        // Steps 0 to 19 are lines and stage directions. Any later step reaches
                        // default, so the stage rise and the cutscene flag happen on the first
                        // call after the last line.
                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = N() + "! You’re awake!!";
                                break;
                            case 1:
                                dialogueString = "我担心死了。你睡了整整3天！";
                                break;
                            case 2:
                                dialogueString = "索伦上的所有城镇终于开始恢复元气了。";
                                break;
                            case 3:
                                dialogueString = "#?";
                                break;
                            case 4:
                                dialogueString = "什么？你全都不记得了？";
                                break;
                            case 5:
                                dialogueString = "怎么可能，别犯傻了！";
                                break;
                            case 6:
                                dialogueString = "#moveDown";
                                break;
                            case 7:
                                dialogueString = "#surprised";
                                break;
                            case 8:
                                dialogueString = "你，击败了黑暗巫师，拯救了索伦！";
                                break;
                            case 9:
                                dialogueString = "#faceUp";
                                break;
                            case 10:
                                dialogueString = "#moveUp";
                                break;
                            case 11:
                                dialogueString = "...";
                                break;
                            case 12:
                                dialogueString = "You really can’t remember, huh?";
                                break;
                            case 13:
                                dialogueString = "#moveDown";
                                break;
                            case 14:
                                dialogueString = "That means… You probably don’t remember the…";
                                break;
                            case 15:
                                dialogueString = "#faceUp";
                                break;
                            case 16:
                                dialogueString = "Uhh… Never mind! We’ll get you back to normal soon!";
                                break;
                            case 17:
                                dialogueString = "#moveRight";
                                break;
                            case 18:
                                dialogueString = "#faceDown";
                                break;
                            case 19:
                                dialogueString = "这个嘛…一件件事慢慢来！首先我们得重建这个小镇！";
                                break;
                            // Because this is default, every call from step 20 onward runs LVLUP
                            // and sets the flag again. Raising the stage here means the next talk
                            // starts at stage 2.
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                // cutsceneLevel[0] is set to 1 only after the whole opening talk
                                // has been shown.
                                GameScript.cutsceneLevel[0] = 1; // Willow's Initial Cutscene

                                break;
                        }

                        break;

                    case 2:

                        // This switch has no default. Any step past 4 leaves the line empty, and
                        // the input step is the last one this stage returns.
                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我都不知道这座小镇叫什么名字…";
                                break;
                            case 1:
                                dialogueString = "#!";
                                break;
                            case 2:
                                dialogueString = "不如我们给它起个新名字吧？";
                                break;
                            case 3:
                                dialogueString = "你觉得怎么样，" + N() + "?";
                                break;
                            // The rename prompt and the stage rise share a step. Stage 3 then
                            // reads the name back through TN(), so that stage is only reached
                            // after the prompt has been issued.
                            case 4:
                                dialogueString = "#input_Littlewood";
                                LVLUP();
                                
                                break;
                        }

                        break;

                    case 3:

                        // Stage 3 runs in Willow's story only after the town has been named at
                        // stage 2, so TN() here shows the chosen name.
                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "搞定。这座小镇以后就叫做" + TN() + "!";
                                break;
                            case 1:
                                dialogueString = "喂…那边那个是不是道顿？";
                                break;
                            case 2:
                                dialogueString = "他收到我的信了！现在有更多人手重建" + TN() + ".";
                                break;
                            case 3:
                                dialogueString = "噢，差点忘了…";
                                break;
                            case 4:
                                dialogueString = "这是房屋的设计图。现在就可以开始了！";
                                break;
                            // The blueprint unlock, the stage rise and STL(6) all happen on one
                            // step. Later stage 5 checks discoverLevel[120], which uses the same
                            // number as this Unlock call.
                            case 5:
                                dialogueString = "#unlock";
                                Unlock(120);
                                LVLUP();
                                
                                // STL is given the stage that follows the one LVLUP moves to, here
                                // 6 after 5. The same pattern of "next stage plus one" repeats
                                // after most LVLUP calls below.
                                STL(6);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "有些建筑材料就在绿屋顶的房子旁边里。";
                                break;
                            case 1:
                                dialogueString = "尽管用吧！";
                                break;
                            // This stage rises with no STL call, unlike most blueprint steps, so
                            // the next talk at stage 5 is not delayed by one.
                            case 2:
                                dialogueString = "建间房子看看吧！";
                                LVLUP();
                                
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 5:

                        // discoverLevel[120] equal to 2 picks the lines for a finished house. Any
                        // other value, including 0 or 1, gets the prompt to build. This stage has
                        // no LVLUP in either branch, so Willow stays here until something outside
                        // this method raises the stage.
                        if (GameScript.discoverLevel[120] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "明天我们就该砍树挖矿了。";
                                    break;
                                case 1:
                                    dialogueString = "道顿说明天就能帮我们弄些新工具了！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "怎么样？试着建造自己的家吧！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "喂，" + N() + "!";
                                break;
                            case 1:
                                dialogueString = "I hope you’re getting accustomed to your new home here in " + TN() + ".";
                                break;
                            case 2:
                                dialogueString = "Now that you’re here, we can start thinking BIG.";
                                break;
                            case 3:
                                dialogueString = "我觉得下一步就得赚露珠了！";
                                break;
                            case 4:
                                dialogueString = "索伦上有序许多都想买东西的旅行家和商人。";
                                break;
                            case 5:
                                dialogueString = "We need to build… ";
                                break;
                            case 6:
                                dialogueString = "集市！";
                                break;
                            // Unlock(164) goes with the market blueprint named in the preceding
                            // line.
                            case 7:
                                dialogueString = "#unlock";
                                Unlock(164);
                                LVLUP();
                                
                                STL(8);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "在建筑模式中你可以移开其他物品给集市腾出空间。";
                                break;
                            case 1:
                                dialogueString = "建造好之后你就可以试着卖掉这些烦人的杂草了。";
                                break;
                            case 2:
                                dialogueString = "所有卖出的东西第二天都会转变成露珠！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "只要有了集市，新的旅行家和商人就会来你这儿买东西了。";
                                break;
                            case 1:
                                dialogueString = "建议你把在附近找到的杂草和陨石都卖了。";
                                break;
                            case 2:
                                dialogueString = "能赚很多露珠呢！";
                                LVLUP();
                                
                                STL(10);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					// Stage 9 lines have no LVLUP. Stage 8 called STL(10), so leaving stage 9
					// depends on code not in this method.
					case 9:
	
						switch (GameScript.tdc)
						{
							case 0:
								dialogueString = "Gobby Merchants will pay a good price for Weeds since it’s their favorite snack.";
								break;
							case 1:
								dialogueString = "I’m not sure if they eat Meteorites, though.";
								break;
							default:
								dialogueString = "*";
								break;
						}

						break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "说起来，道顿今天早上说得有点道理。";
                                break;
                            case 1:
                                dialogueString = "He says you need an official title… And your own office!";
                                break;
                            case 2:
                                dialogueString = "你觉得自己该用什么头衔，" + N() + "?";
                                break;
                            // As at stage 2, the prompt step also raises the stage, and stage 11
                            // reads the answer through Title().
                            case 3:
                                dialogueString = "#input_Title";
                                LVLUP();
                                
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;


                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "It’s decided! You’re officially " + N() + ", " + Title() + "的" + TN() + ".";
                                break;
                            case 1:
                                dialogueString = "这称呼真不错！";
                                break;
                            case 2:
                                dialogueString = "Now… Our new official " + Title() + "应该拥有一幢办公楼。";
                                break;
                            case 3:
                                dialogueString = "这样你就能拟定新规则了，方便" + TN() + "和居民的生活！";
                                break;
                            // Step 5 gives an empty line and has its own case. It is not "*" and
                            // it does not repeat the unlock, while steps after 5 fall to default.
                            case 4:
                                dialogueString = "#unlock";
                                Unlock(163); // Office
                                LVLUP();
                                
                                STL(13);
                                break;
                            case 5:
                                dialogueString = string.Empty;
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "You’ve got a real knack for building things, " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "在你的激励下，我应该更勤奋，更有创造性！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 13:

                        // discoverLevel[163] uses the same number as the office Unlock call at
                        // stage 11. Value 2 gets the "office is built" lines; any other value gets
                        // the reminder.
                        if (GameScript.discoverLevel[163] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "你的办公室从外面看起来真不错。";
                                    break;
                                case 1:
                                    dialogueString = "不如进去仔细看看吧？";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = TN() + "绝对是最漂亮的小镇！";
                                    break;
                                case 1:
                                    dialogueString = "这都多亏了你，了不起的" + Title() + ".";
                                    break;
                                case 2:
                                    dialogueString = "对了，你还应该为自己建造个办公室！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 14:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "哇，属于你自己的办公室！";
                                break;
                            case 1:
                                dialogueString = "#moveLeft";
                                break;
                            case 2:
                                dialogueString = "#faceUp";
                                break;
                            case 3:
                                dialogueString = "#faceDown";
                                break;
                            case 4:
                                dialogueString = "#moveRight";
                                break;
                            case 5:
                                dialogueString = "真是太适合" + TN() + "的" + Title() + ".";
                                break;
                            case 6:
                                dialogueString = "#faceUp";
                                break;
                            case 7:
                                dialogueString = "这就是你崭新的办公椅和办公桌了。";
                                break;
                            case 8:
                                dialogueString = "#faceRight";
                                break;
                            case 9:
                                dialogueString = "这里你就能许下小镇愿望了！";
                                break;
                            case 10:
                                dialogueString = "墙上的牌匾也很重要。";
                                break;
                            case 11:
                                dialogueString = "你可以查看" + TN() + "的城镇美景得分。";
                                break;
                            // The last line of the office tour also raises the stage and sets
                            // cutsceneLevel[8]. All three happen on the same call as the visible
                            // line, not on the "*" step after it.
                            case 12:
                                dialogueString = "怎么样，" + N() + "？看看吧！";
                                LVLUP();
                                
                                STL(15);
                                GameScript.cutsceneLevel[8] = 1;

                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 15:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "噢！忘记告诉你了…";
                                break;
                            case 1:
                                dialogueString = "I’m working on a new and exciting Blueprint!";
                                break;
                            case 2:
                                dialogueString = "...这还没完工呢。";
                                LVLUP();
                                
                                STL(17);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 16:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我打算绕着" + TN() + "跑跑步，锻炼锻炼。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 17:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I’ve been working on another super secret Blueprint.";
                                break;
                            case 1:
                                dialogueString = "It’s not quite ready yet, so I can’t tell you what it is.";
                                break;
                            case 2:
                                dialogueString = "OK FINE I’ll give you a hint…";
                                break;
                            case 3:
                                dialogueString = "...";
                                break;
                            case 4:
                                dialogueString = "BALLOON!";
                                LVLUP();
                                
                                STL(19);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 18:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "No, it’s not a Balloon Shop!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 19:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "我熬了一晚上夜，终于搞定这个新杰作了。";
                                break;
                            case 2:
                                dialogueString = "史上最振奋人心的蓝图！";
                                break;
                            case 3:
                                dialogueString = "之前我就在琢磨周游索伦的你需要工具才行。";
                                break;
                            case 4:
                                dialogueString = "肯定有很多人都想在见你一面。";
                                break;
                            case 5:
                                dialogueString = "对了，其他地方也能找到很多奇珍异宝。";
                                break;
                            case 6:
                                dialogueString = "好了，废话就不多说了，这个给你了！";
                                break;
                            case 7:
                                dialogueString = "#unlock";
                                Unlock(168); // Balloon
                                LVLUP();
                                
                                STL(21);
                                break;
                            // As at stage 11, the step after the unlock returns an empty line
                            // rather than "*".
                            case 8:
                                dialogueString = string.Empty;
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 20:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "You’ll now be able to soar the skies with your very own Air Balloon.";
                                break;
                            case 1:
                                dialogueString = "Promise me you’ll take me on it some day!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 21:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "今天早上道顿和我讨论了我俩以前的冒险故事。";
                                break;
                            case 1:
                                dialogueString = "唤醒亚历山大森林的翡翠龙的就是他。";
                                break;
                            case 2:
                                dialogueString = "但我们能逃出生天都是我的功劳！";
                                break;
                            case 3:
                                dialogueString = "Oh. You still can’t remember…";
                                LVLUP();
                                
                                STL(23);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 22:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我觉得道顿完全记错了…";
                                break;
                            case 1:
                                dialogueString = "他总是喜欢吹嘘夸大自己的成就！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 23:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "! ";
                                break;
                            case 1:
                                dialogueString = TN() + "看起来很不错啊。";
                                break;
                            case 2:
                                dialogueString = "那个…我有个大消息要告诉你。";
                                break;
                            case 3:
                                dialogueString = "昨晚我劳心劳神了好久…";
                                break;
                            case 4:
                                dialogueString = "…总算做出这张酷炫的新蓝图了！";
                                break;
                            case 5:
                                dialogueString = "绝对会让" + TN() + "更加漂亮的！！！";
                                break;
                            case 6:
                                dialogueString = "#unlock";
                                Unlock(170); // Town Plaza
                                LVLUP();
                                
                                STL(25);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 24:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "城镇广场是举办特殊活动的完美地点。";
                                break;
                            case 1:
                                dialogueString = "只要" + TN() + "造了一个，我们就能庆祝节日了！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 25:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "杜德利在跟我聊你的第一次钓鱼经历。";
                                break;
                            case 1:
                                dialogueString = "He said you fell into the water… Because you were afraid of a fish!";
                                // Portrait changes the speaker image on this line. Stage 26 and 27
                                // reset it on their first step, because the next talk would
                                // otherwise keep the laughing image.
                                Portrait("WillowLaughing");
                                break;
                            case 2:
                                dialogueString = "难以相信那位竟然是打败了黑暗巫师的英雄！";
                                LVLUP();
                                
                                STL(27);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 26:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "也许我们可以找个时间一起去钓鱼。";
                                // Reset first so the laughing image from stage 25 or the previous
                                // line is not carried into this talk.
                                ResetPortrait();
                                break;
                            case 1:
                                dialogueString = "I’ll be sure not to scare you with a fish, though.";
                                Portrait("WillowLaughing");
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 27:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你可以在建造模式中使用泥土建造土路。";
                                ResetPortrait();
                                break;
                            case 1:
                                dialogueString = "我觉得他们" + TN() + "很漂亮！";
                                break;
                            case 2:
                                dialogueString = "还有，如果你在悬崖底部放置土路，就是一道楼梯了！";
                                LVLUP();
                                
                                STL(29);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 28:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "失忆还是有好处的。";
                                break;
                            case 1:
                                dialogueString = "你去哪个地方都是全新的体验！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 29:

                        switch (GameScript.tdc)
                        {

                            case 0:
                                dialogueString = "想要知道我的完美一天是什么样子的吗？";
                                break;
                            case 1:
                                dialogueString = "喝杯咖啡，出去走两步，然后等砍点木头后就去研究蓝图！";
                                break;
                            case 2:
                                dialogueString = "规律的生活能够让我的大脑聚精会神。";
                                break;
                            case 3:
                                dialogueString = "I’d love to hear all about your daily routine, too!";
                                LVLUP();
                                
                                STL(31);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 30:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "那天道顿给我看了看他乱糟糟的房间。";
                                break;
                            case 1:
                                dialogueString = "Can you believe he doesn’t even make his own bed?!";
                                break;
                            case 2:
                                dialogueString = "里面的地板上甚至盖满了烂掉的黏糊果核……";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 31:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hey, so…";
                                break;
                            case 1:
                                dialogueString = "你不记得打败黑暗巫师前的所有事情了？";
                                break;
                            case 2:
                                dialogueString = "你最喜欢的颜色？你最喜欢的食物？";
                                break;
                            case 3:
                                dialogueString = "你最喜欢的……朋友?";
                                LVLUP();
                                
                                STL(33);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 32:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "抱歉，我有点兴奋过头了。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 33:

                        // discoverLevel[160] uses the same number as Bubsy's Tavern unlock. Only
                        // the branch for a built Tavern raises Willow's stage; the other branch
                        // can repeat on later days.
                        if (GameScript.discoverLevel[160] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "我的天啊。";
                                    break;
                                case 1:
                                    dialogueString = "昨晚我试了试酒馆里的软泥布丁。";
                                    break;
                                case 2:
                                    dialogueString = "It was the most delicious thing I’ve ever eaten!!!";
                                    LVLUP();
                                    
                                    STL(35);
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "如果" + TN() + "能有个酒馆什么的就好了。";
                                    break;
                                case 1:
                                    dialogueString = "If only we could find a talented chef…";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 34:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我想要每天晚饭都在" + TN() + "的酒馆吃！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 35:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "听好了，昨天晚上我绝对有看见什么东西站在森林边。";
                                break;
                            case 1:
                                dialogueString = "它……看上去就像是个可怕幽灵！！！";
                                LVLUP();
                                
                                STL(37);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 36:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "如果是黑暗巫师的怪物们回来了怎么办！？";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    // GetRandomText receives the step counter, so a free chat can also end after a
                    // fixed number of calls.
                    default:
                        dialogueString = GetRandomText("Willow", GameScript.tdc);
                        break;
                }

                break;

            // "Willow0" and "Willow1" are scenes tied to Willow, not stages. They set curTownsfolk
            // to 1 and read no stage.
            case "Willow0":
                curTownsfolk = 1;

                switch (GameScript.tdc)
                {
                    case 0:
                        dialogueString = "#!";
                        break;
                    case 1:
                        dialogueString = "这房子与像你这样的大英雄是绝配。";
                        break;
                    case 2:
                        dialogueString = "但是……里面有点空荡荡！";
                        break;
                    case 3:
                        dialogueString = "#faceLeft";
                        break;
                    case 4:
                        dialogueString = "#faceRight";
                        break;
                    case 5:
                        dialogueString = "#faceDown";
                        break;
                    case 6:
                        dialogueString = "你应该开始造床了！";
                        break;
                    case 7:
                        // townsfolkToAddHeartEXP is set to 1 before Unlock runs. This scene raises
                        // no stage.
                        dialogueString = "#unlock";
                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;

                        Unlock(320);
                        break;
                    default:
                        dialogueString = "*";
                        break;
                }

                break;

            case "Willow1":
                curTownsfolk = 1;

                switch (GameScript.tdc)
                {
                    case 0:
                        dialogueString = "#!";
                        break;
                    case 1:
                        dialogueString = "哇哦！！！你的建筑技艺真是炉火纯青！";
                        break;
                    case 2:
                        dialogueString = "#faceLeft";
                        break;
                    case 3:
                        dialogueString = "#faceRight";
                        break;
                    case 4:
                        dialogueString = "#faceDown";
                        break;
                    case 5:
                        dialogueString = "做的好。你现在可以坐在椅子上写规则了" + TN() + ".";
                        break;
                    case 6:
                        dialogueString = "More Fruit Trees, more crops, more fish in our ponds…";
                        break;
                    case 7:
                        // Stage rises and STL(14) happen from a scene keyed by a name, not a
                        // stage. If this scene is played at any stage it still adds one to
                        // Willow's stage.
                        dialogueString = "都靠你了，" + N() + "!";
                        LVLUP();
                        
                        STL(14);
                        break;
                    default:
                        dialogueString = "*";
                        break;
                }

                break;

            // Dalton has index 2.
            case "Dalton":
                curTownsfolk = 2;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "#!";
                                break;
                            case 1:
                                dialogueString = "Whoa, so the rumors are true…";
                                break;
                            case 2:
                                dialogueString = "It’s… really YOU!!!";
                                break;
                            case 3:
                                dialogueString = N() + ",将我们从黑暗巫师手中拯救出来的英雄，还活着！";
                                break;
                            case 4:
                                dialogueString = "#?";
                                break;
                            case 5:
                                dialogueString = "What? You don’t recognize me???";
                                break;
                            case 6:
                                dialogueString = "但我们做过那么多的任务……";
                                break;
                            case 7:
                                dialogueString = "Hmm… Maybe the Dark Wizard’s magic wiped away your memory.";
                                break;
                            case 8:
                                dialogueString = "无论如何，现在值得庆祝一下。";
                                break;
                            case 9:
                                dialogueString = "I’ve decided I’m moving into town right away.";
                                break;
                            case 10:
                                dialogueString = "希望你还记得我在过去旅途上给你讲过的那些笑话。";
                                break;
                            case 11:
                                dialogueString = "#unlock";
                                Unlock(122); // Dalton's House
                                LVLUP();
                                
                                STL(3);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 2:

                        // This checks MenuScript.townName against the empty string, so before
                        // naming he points the player to Willow. Neither branch raises the stage.
                        if (MenuScript.townName == string.Empty)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "你应该跟薇洛谈谈，给这镇子取个名。";
                                    break;
                                case 1:
                                    dialogueString = "记得挑点好看的！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "明天记得醒了就来我家。";
                                    break;
                                case 1:
                                    dialogueString = "我有个给镇子准备的好点子！";
                                    break;
                                case 2:
                                    dialogueString = "也许你还不知道，与床互动就能提前上床休息。";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 3:

                        // discoverLevel[122] uses the same number as Dalton's house unlock at
                        // stage 1.
                        if (GameScript.discoverLevel[122] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "嘿 ， " + N() + "!";
                                    break;
                                case 1:
                                    dialogueString = "你给我造了个舒服的房子。谢了！";
                                    break;
                                case 2:
                                    dialogueString = "现在我们这些英雄们啊，也总算有机会休息了。";
                                    break;
                                case 3:
                                    dialogueString = "(CRUNCH.)";
                                    // Portrait changes here and at step 7 and 11; step 13 resets
                                    // it so the following lines and the next talk start with the
                                    // usual image.
                                    Portrait("DaltonEatApple");
                                    break;
                                case 4:
                                    dialogueString = "我本来想到了一个超酷的点子给" + TN() + ".";
                                    break;
                                case 5:
                                    dialogueString = "但是睡醒了的时候就全忘了！";
                                    break;
                                case 6:
                                    dialogueString = "I guess I’ll just tell you all of the funny jokes I’ve heard since we last met.";
                                    break;
                                case 7:
                                    dialogueString = "(GULP)";
                                    Portrait("DaltonGulp");
                                    break;
                                case 8:
                                    dialogueString = "好了好了好。准备好了吗?!";
                                    break;
                                case 9:
                                    dialogueString = "两个食人魔走进了一家店。一头食人魔对同伴说，你觉得他们这里有人吃么？";
                                    break;
                                case 10:
                                    dialogueString = "猜猜另外一个说了什么！！！";
                                    break;
                                case 11:
                                    dialogueString = "#!";
                                    Portrait("DaltonBigEyes");
                                    break;
                                case 12:
                                    // TownNameUppercase() is used for this line only; the rest of
                                    // this method uses TN().
                                    dialogueString = "等等。我想起来自己那个点子了，就" + TownNameUppercase() + ".";
                                    break;
                                case 13:
                                    dialogueString = "这座镇子需要一间商店！说不定能够吸引到大量旅人！";
                                    ResetPortrait();
                                    break;
                                case 14:
                                    dialogueString = "而且每个新访客都能帮助你重拾记忆！";
                                    break;
                                case 15:
                                    dialogueString = "#unlock";
                                    Unlock(165);
                                    LVLUP();
                                    
                                    STL(4);
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "你好，" + N() + "!";
                                    break;
                                case 1:
                                    dialogueString = TN() + "这个镇子的名字很不错。";
                                    break;
                                case 2:
                                    dialogueString = "我相信这里一定能吸引到各式各样的旅人！";
                                    break;
                                case 3:
                                    dialogueString = "话说，你能帮我建栋房子吗？";
                                    break;
                                case 4:
                                    dialogueString = "昨晚我真的很不舒服……只能睡在冰冷冷的硬泥地上。";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 4:

                        // discoverLevel[165] uses the same number as the shop unlock at stage 3.
                        // This stage raises only by code not in this method.
                        if (GameScript.discoverLevel[165] == 2)
                        {    
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "你造了商店！！！";
                                    break;
                                case 1:
                                    dialogueString = "有机会就来里面找我。我准备了一些特别的礼物！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "哦天啊，我忘掉后半段笑话了。";
                                    break;
                                case 1:
                                    dialogueString = "也许我的记忆力也被黑暗巫师搞坏了。";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "这家商店真是完美！";
                                break;
                            case 1:
                                dialogueString = "#faceRight";
                                break;
                            case 2:
                                dialogueString = "哦对，我存了点不错的工具。想要就直接拿去好了。";
                                break;
                            case 3:
                                dialogueString = "#moveDown";
                                break;
                            case 4:
                                dialogueString = "#moveLeft";
                                break;
                            case 5:
                                dialogueString = "这些手套很适合用来采摘水果与种植庄稼。";
                                break;
                            case 6:
                                dialogueString = "#faceRight";
                                break;
                            case 7:
                                dialogueString = "那把镐子能够砸碎大部分石头或者是矿石ere.";
                                break;
                            case 8:
                                dialogueString = "#faceLeft";
                                break;
                            case 9:
                                dialogueString = "还有那把斧子，可以用来砍树！";
                                break;
                            case 10:
                                dialogueString = "#moveRight";
                                break;
                            // Steps 0 to 10 are the shop tour. Every call from step 11 runs LVLUP,
                            // STL(7) and the cutscene flag.
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(7);
                                GameScript.cutsceneLevel[1] = 1;

                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Now that my shop is open, I’ll have to stock it with cool things every Friday.";
                                break;
                            case 1:
                                dialogueString = "我这里从基础道具到华丽家具应有尽有！";
                                break;
                            case 2:
                                dialogueString = "再次感谢你的帮助。这绝对能够吸引新访客来" + TN() + "!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + ".";
                                // The stung image is set at both stage 7 and stage 8, since each
                                // talk starts fresh.
                                Portrait("DaltonStung");
                                break;
                            case 1:
                                dialogueString = "I know, I know. My face looks terrible…";
                                break;
                            case 2:
                                dialogueString = "This morning I was trying to pick some weeds around my house and…";
                                break;
                            case 3:
                                dialogueString = "…A big Dragonwasp stung me right in the face!!!";
                                break;
                            case 4:
                                dialogueString = "I’m going to craft a Bug Net and I’ll catch every last one of those bugs!";
                                LVLUP();
                                
                                STL(9);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "给我点时间去建造捕虫网。";
                                Portrait("DaltonStung");
                                break;
                            case 1:
                                dialogueString = "我现在动动嘴脸都疼……";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "喂" + N() + "!";
                                break;
                            case 1:
                                dialogueString = "我把脸弄好了！看出来了吗?";
                                break;
                            case 2:
                                dialogueString = "还有，我弄了一些捕虫网，现在我们能去把那些烦人的龙蜂一网打尽了。";
                                break;
                            case 3:
                                dialogueString = "给，好的这个给你！";
                                break;
                            case 4:
                                dialogueString = "#unlock";
                                Unlock(729); // Bug Net
                                LVLUP();
                                
                                STL(11);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "镇子里会出现各种各样的昆虫。";
                                break;
                            case 1:
                                dialogueString = "主要看季节和时间。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "记得有次我们在德波罗斯沙漠中找到了一个宝箱么？";
                                break;
                            case 1:
                                dialogueString = "被埋在沙子里面的一整艘飞空艇！";
                                break;
                            case 2:
                                dialogueString = "Then we got attacked by that enormous Dune Worm all thanks to me…";
                                break;
                            case 3:
                                dialogueString = "我们的冒险真是多姿多彩，" + N() + ".";
                                LVLUP();
                                
                                STL(13);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你知道吗，将矿石放进熔炉就能变成金属锭了？";
                                break;
                            case 1:
                                dialogueString = "你还可以在伐木场将木头制作成木板。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 13:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "还记得那时候穿越亚历山大森林的时候么？";
                                break;
                            case 2:
                                dialogueString = "薇洛一直讲个不停，翡翠龙都被她吵醒了！";
                                break;
                            case 3:
                                dialogueString = "多亏了我极致的剑技，不然我们都要变烤肉了。";
                                LVLUP();
                                
                                STL(15);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 14:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "有次我吃了只虫。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 15:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "我知道你现在肯定忙着重建" + TN() + "什么的，但是……";
                                break;
                            case 2:
                                dialogueString = "可以给我早点帅气家具么？";
                                break;
                            case 3:
                                dialogueString = "我用这份蓝图换了张桌子。如果你能造一张，我就可以写下自己的点子了！";
                                break;
                            case 4:
                                dialogueString = "#unlock";
                                Unlock(483); // Table
                                LVLUP();
                                
                                STL(17);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 16:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "如果你能给居民们都造张桌子的话，他们就能为你写下自己的要求了！";
                                break;
                            case 1:
                                dialogueString = "我觉得你肯定要成为一个大忙人了……";
                                break;
                            case 2:
                                dialogueString = "#!";
                                break;
                            case 3:
                                dialogueString = "哦！还有……";
                                break;
                            case 4:
                                dialogueString = "试试在自己家造张桌子，看看会发生什么！";
                                break;
                            case 5:
                                dialogueString = "我打赌那样你就可以记录自己的目标了……";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 17:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你有给居民们建造桌子了吗？";
                                break;
                            case 1:
                                dialogueString = "有些人也许会想要住在高地上，或者说想要住在某些特定建筑附近的" + TN() + ".";
                                break;
                            case 2:
                                dialogueString = "尝试与不同房屋中的桌子互动以see people's current requests!";
                                LVLUP();
                                
                                STL(19);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 18:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = TN() + "真的很轻松惬意。";
                                break;
                            case 1:
                                dialogueString = "这里所有人都和和气气的，而且我想要抓多少昆虫都行！";
                                break;
                            case 2:
                                dialogueString = "能再跟你结伴也是我求之不得的好事。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 19:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "(CRUNCH.)";
                                Portrait("DaltonEatApple");
                                break;
                            case 1:
                                dialogueString = "哦嘿" + N() + ".";
                                break;
                            case 2:
                                dialogueString = "我一般都在这时候吃黏糊果。";
                                break;
                            case 3:
                                dialogueString = "想吃的话可以分你一个。";
                                break;
                            case 4:
                                dialogueString = "(GULP)";
                                Portrait("DaltonGulp");
                                // GiveItem(120, 1) gives one of item 120, together with the stage
                                // rise on the same step.
                                GiveItem(120, 1);
                                LVLUP();
                                
                                STL(21);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 20:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "今天我已经筋疲力尽。";
                                break;
                            case 1:
                                dialogueString = "昨晚我努力跑遍了" + TN() + ".";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 21:

                        // townsfolkHasDesk is read at Dalton's own index. Without a desk the stage
                        // never rises.
                        if (GameScript.townsfolkHasDesk[curTownsfolk] == 1)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "Helloooooowowowo.";
                                    break;
                                case 1:
                                    dialogueString = "雷金踢咩WAGALAGALAGA！？";
                                    Portrait("DaltonBigEyes");
                                    break;
                                case 2:
                                    dialogueString = "我在鼓捣自己的新语言。";
                                    // Reset comes before LVLUP so the wide-eyed image from step 1
                                    // does not stay.
                                    ResetPortrait();
                                    LVLUP();
                                    
                                    STL(23);
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "嘿 ， " + N() + "!";
                                    break;
                                case 1:
                                    dialogueString = "我有那么多好点子……";
                                    break;
                                case 2:
                                    dialogueString = "等有机会了，能不能给我造张桌子？";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 22:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "PFFPTPFPTPFT WAGAGA。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Dalton", GameScript.tdc);
                        break;
                }

                break;

            // Dudley has index 3.
            case "Dudley":
                curTownsfolk = 3;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = N() + "？真的是你吗？";
                                break;
                            case 1:
                                dialogueString = "我的天啊，你长大好多了！";
                                break;
                            case 2:
                                dialogueString = "薇洛给我寄的信里面说你在与黑暗巫师战斗中活下来了！";
                                break;
                            case 3:
                                dialogueString = "我本阿里好担心你去冒险……";
                                break;
                            case 4:
                                dialogueString = "嗯?你不记得了？";
                                break;
                            case 5:
                                dialogueString = "没事，" + N() + "。重要的是,多亏有你,世界已经安全了。";
                                break;
                            case 6:
                                dialogueString = "也许这老头能够帮助小镇重建。";
                                break;
                            case 7:
                                dialogueString = "#unlock";
                                Unlock(123); // Dudley's House
                                LVLUP();
                                
                                STL(2);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我记得你出发冒险的第一天。";
                                break;
                            case 1:
                                dialogueString = "我的天啊，那天真是太激动人心了！";
                                break;
                            case 2:
                                dialogueString = "话说，有机会了就来我家转转。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "谢谢你帮我造了间房，" + N() + ".";
                                break;
                            case 1:
                                dialogueString = "#faceLeft";
                                break;
                            case 2:
                                dialogueString = "#faceUp";
                                break;
                            case 3:
                                dialogueString = "#faceRight";
                                break;
                            case 4:
                                dialogueString = "太完美了。我觉得我们能够在这里创造美好的回忆。";
                                break;
                            case 5:
                                dialogueString = "说到回忆，你还记得钓鱼的方法吗？";
                                break;
                            case 6:
                                dialogueString = "嗯……看上去我得从头教你了。";
                                break;
                            case 7:
                                dialogueString = "#unlock";
                                Unlock(732); // Fishing Rod
                                LVLUP();
                                
                                STL(5);
                                // cutsceneLevel[3] is set together with the fishing rod unlock and
                                // the stage rise.
                                GameScript.cutsceneLevel[3] = 1;

                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "钓鱼需要很多耐心。";
                                break;
                            case 1:
                                dialogueString = "记得往鱼附近抛饵，别抛到鱼头上。";
                                break;
                            case 2:
                                dialogueString = "接下来你需要等待上钩，再收线！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "记得我们第一次钓鱼的时候吗？";
                                break;
                            case 1:
                                dialogueString = "Hmm… That wizard really did a number on you.";
                                break;
                            case 2:
                                dialogueString = "你那时候还很小。而我，则是壮年！";
                                break;
                            case 3:
                                dialogueString = "我们一起乘着我的旧船到了奥吉沃基湖，并钓了整整一天。";
                                break;
                            case 4:
                                dialogueString = "最后你被晒伤了，我只能给你盖上一条冷毛巾！";
                                break;
                            case 5:
                                dialogueString = "但我们还是在水上玩的很开心。";
                                break;
                            case 6:
                                dialogueString = "现在都亏了你，各地的人们都能够像我们那样子愉快的过日子了。";
                                LVLUP();
                                
                                STL(7);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "薇洛总是谈到你。";
                                break;
                            case 1:
                                dialogueString = "她说你就是所有人的楷模。我非常同意！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "。我有些事昨天忘说了。";
                                break;
                            case 1:
                                dialogueString = "你出去冒险的时候，我这老头发掘了自己的园艺天赋！";
                                break;
                            case 2:
                                dialogueString = "我在自家旧农场里面种了各种各样的蔬菜。很有满足感。";
                                break;
                            case 3:
                                dialogueString = "如果你想要尝试种庄稼的话，请收下这个。";
                                // Item 2 times 20 is given at step 3. Item 140 times 6 is given in
                                // default, so every call past step 5 gives it again along with
                                // LVLUP.
                                GiveItem(2, 20);
                                break;
                            case 4:
                                dialogueString = "首先你需要耕土，然后再在上面放置作物！";
                                break;
                            case 5:
                                dialogueString = "索伦里有许多种作物。我相信你肯定能找齐！";
                                break;
                            default:
                                dialogueString = "*";
                                GiveItem(140, 6); // Carrot Seeds

                                LVLUP();
                                
                                STL(10);
                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "胡萝卜需要大约2天才能熟成。";
                                break;
                            case 1:
                                dialogueString = "你可以拿去露珠卖掉或者是用来当烹饪原料。";
                                break;
                            case 2:
                                dialogueString = "Mmmm… Carrot Cake sure sounds good right about now.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    // There is no case for stage 9. Stage 8 has no LVLUP in this method, and stage
                    // 7 calls STL(10), so stage 9 here falls to GetRandomText.
                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I’ve traveled quite a bit since you defeated the Dark Wizard.";
                                break;
                            case 1:
                                dialogueString = "许多城镇都在重建，知道和平重现的人们都很高兴。";
                                LVLUP();
                                
                                STL(12);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "那个叫道顿的家伙是你的忠诚好友。";
                                break;
                            case 1:
                                dialogueString = "他说自己想要给你份惊喜。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "好好休息非常重要。";
                                break;
                            case 1:
                                dialogueString = "如果你在自己的床上睡觉，第二天你能获得额外的25%能量。";
                                break;
                            case 2:
                                dialogueString = "你必须好好对待自己的身体，" + N() + "!";
                                LVLUP();
                                
                                STL(14);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 13:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我这个老头很喜欢你的小镇。";
                                break;
                            case 1:
                                dialogueString = "做的好，" + N() + ".";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 14:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你好" + N() + "!";
                                break;
                            case 1:
                                dialogueString = "我有些特别的东西想要跟你分享。";
                                break;
                            case 2:
                                dialogueString = "这能够提供帮助" + TN() + "并且甚至能够让你更快速掌握新技能。";
                                break;
                            case 3:
                                dialogueString = "但是……还没有准备好。";
                                break;
                            case 4:
                                dialogueString = "明天再来问我。";
                                LVLUP();
                                
                                STL(16);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 15:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我的点子绝对能让你一整天元气满满！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 16:

                        // townsfolkHasDesk[0] is read at index 0, not Dudley's curTownsfolk of 3,
                        // so this depends on the desk entry at index 0.
                        if (GameScript.townsfolkHasDesk[0] == 1)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "好了，准备好了吗，" + N() + "?";
                                    break;
                                case 1:
                                    dialogueString = "这就是我一直在鼓捣的蓝图！";
                                    break;
                                case 2:
                                    dialogueString = "#unlock";
                                    Unlock(169); // Coffee Shop
                                    LVLUP();
                                    
                                    STL(18);
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "喂，" + N() + ".";
                                    break;
                                case 1:
                                    dialogueString = "在我给你这份蓝图前，你应该努力给自己造张桌子。";
                                    break;
                                case 2:
                                    dialogueString = "我相信你肯定很忙，桌子应该能够帮助你好好整理" + TN() + ".";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 17:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = TN() + "绝对能够成为一个大热门地点，毕竟我们现在有了一间咖啡店。";
                                break;
                            case 1:
                                dialogueString = "一杯温暖人心的咖啡和一份甜甜圈是清晨的最佳选择了。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 18:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "既然你是索伦的英雄……";
                                break;
                            case 2:
                                dialogueString = "每天在咖啡馆的第一份订单是免费的！";
                                break;
                            case 3:
                                dialogueString = "不要忘了早上来这逛逛。";
                                LVLUP();
                                
                                STL(20);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 19:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我的咖啡不要加糖也不要加奶。";
                                break;
                            case 1:
                                dialogueString = "没什么比的上那种浓郁苦味了！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 20:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "噢！我昨天忘记给你这个了。";
                                break;
                            case 1:
                                dialogueString = "我太公传给我的这份蓝图。";
                                break;
                            case 2:
                                dialogueString = "#unlock";
                                Unlock(481);
                                LVLUP();
                                
                                STL(22);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 21:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "也许有一天你能收集索伦里面的所有蓝图。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 22:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "你知道吗，如果你不砍倒树桩，树就能自己长回来？";
                                break;
                            case 2:
                                dialogueString = "如果想要弄额外木材的话，这是个森林再利用的好方法。";
                                break;
                            case 3:
                                dialogueString = "给，不要忘记栽树！";
                                break;
                            case 4:
                                dialogueString = "#unlock";
                                Unlock(60); // Wood Sapling
                                LVLUP();
                                
                                STL(24);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 23:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "有人认为有些特殊图腾能够让你种出不一样的树……";
                                break;
                            case 1:
                                dialogueString = "但是我从来没有见过这种东西！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 24:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "你有在检查自宅桌子上的“个人目标”吧？";
                                break;
                            case 2:
                                dialogueString = "如果你还没有造桌子的话，我建议你赶紧着手！";
                                break;
                            // This stage raises in default. Every call past step 2 runs LVLUP and
                            // STL again.
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(26);
                                break;
                        }

                        break;

                    case 25:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "尝试与碰到的所有物件与家具互动。";
                                break;
                            case 1:
                                dialogueString = "你永远也不知道自己能找到什么！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Dudley", GameScript.tdc);
                        break;
                }

                break;

            // Laura has index 4.
            case "Laura":
                curTownsfolk = 4;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "My notebook… I just had it in my bag!";
                                break;
                            case 1:
                                dialogueString = "How could I have misplaced it? All of my precious records are in there…";
                                break;
                            case 2:
                                dialogueString = "It’s not here on the ground. Maybe I… Dropped it over there?? Maybe I-";
                                break;
                            case 3:
                                dialogueString = "#!";
                                break;
                            case 4:
                                dialogueString = "哦……你好。";
                                break;
                            case 5:
                                dialogueString = "Sorry I didn’t see you there. I get lost in my thoughts sometimes.";
                                break;
                            case 6:
                                dialogueString = "I’m Laura. I’m a researcher of everything in Solemn.";
                                break;
                            case 7:
                                dialogueString = "As you probably overheard, I’ve misplaced my notebook.";
                                break;
                            case 8:
                                dialogueString = "如果你有找到的话，请务必告诉我！";
                                break;
                            case 9:
                                dialogueString = "I’ll be back later. I’m going to take one more look in the forest.";
                                break;
                            // This step returns a control string and raises the stage at the same
                            // call.
                            case 10:
                                dialogueString = "#LauraDisappear";
                                LVLUP();
                                
                                STL(2);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我的笔记本一定就在这附近……";
                                break;
                            case 1:
                                dialogueString = "找到的话请告诉我！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Sigh… I couldn’t find it…";
                                // The untidy images run through this talk; no reset call appears
                                // in it.
                                Portrait("LauraMessy");
                                break;
                            case 1:
                                dialogueString = "我树上去过，洞里穿过，甚至还掉进过一个-";
                                break;
                            case 2:
                                dialogueString = "#!";
                                break;
                            case 3:
                                dialogueString = "是我的笔记本吗？你找到了！！！";
                                break;
                            case 4:
                                dialogueString = "我的所有笔记和研究，都完完全全记录在了这里面-";
                                break;
                            case 5:
                                dialogueString = "#?";
                                break;
                            case 6:
                                dialogueString = "Oh… Oh no! It’s unreadable…";
                                Portrait("LauraMessySad");
                                break;
                            case 7:
                                dialogueString = "每一页都被浸透了。";
                                break;
                            case 8:
                                dialogueString = "It looks like I’m going to have to start all over...";
                                break;
                            case 9:
                                dialogueString = "#!";
                                break;
                            case 10:
                                dialogueString = "等等，你能不能帮我一起研究！？";
                                Portrait("LauraMessy");
                                break;
                            case 11:
                                dialogueString = "如果我们合作的话，那就能事半功倍了。";
                                break;
                            case 12:
                                dialogueString = "It’s settled. I’m moving into your town!";
                                break;
                            case 13:
                                dialogueString = "#unlock";
                                Unlock(124); // Laura's House
                                LVLUP();
                                
                                STL(4);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 4:

                        // discoverLevel[124] uses the same number as Laura's house unlock.
                        if (GameScript.discoverLevel[124] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "谢谢你给我造了一座房子，" + N() + ".";
                                    break;
                                case 1:
                                    dialogueString = "我们赶紧去里面瞧瞧吧！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "哦?你是" + N() + "？这名字听上去就像是个英雄！";
                                    Portrait("LauraMessy");
                                    break;
                                case 1:
                                    dialogueString = "好吧" + N() + ", 我需要跟你谈谈要紧事情……";
                                    break;
                                case 2:
                                    dialogueString = "赶紧给我造栋房子！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "哇哦！这里面好舒服！";
                                break;
                            case 1:
                                dialogueString = "#faceLeft";
                                break;
                            case 2:
                                dialogueString = "#faceUp";
                                break;
                            case 3:
                                dialogueString = "#faceRight";
                                break;
                            case 4:
                                dialogueString = "谢谢你让我留在" + TN() + ".";
                                break;
                            case 5:
                                dialogueString = "我们绝对能够研究出万千世界！";
                                LVLUP();
                                
                                STL(7);
                                GameScript.cutsceneLevel[4] = 1;

                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "好激动，能够重启研究了，就在" + TN() + "!";
                                break;
                            case 1:
                                dialogueString = "明天我要好好转一转。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嗯……是的……";
                                break;
                            case 1:
                                dialogueString = "黏糊果饱满多汁，桃果则是酸咸生津。";
                                break;
                            case 2:
                                dialogueString = "#!";
                                break;
                            case 3:
                                dialogueString = "哦你好啊，" + N() + ".";
                                break;
                            case 4:
                                dialogueString = "我刚在弄针对索伦水果的新研究。";
                                LVLUP();
                                
                                STL(9);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嗯……但是为什么李果是蓝的？";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = N() + "!!!";
                                break;
                            case 1:
                                dialogueString = "今早我想到一个惊人的点子！！！";
                                break;
                            case 2:
                                dialogueString = "你看啊，我把所有发现都写在小笔记本里面了。";
                                break;
                            case 3:
                                dialogueString = "只是些话而已！言语最为无聊了！";
                                break;
                            case 4:
                                dialogueString = "如果我想要跟索伦分享我的研究，我就需要一些夺人耳目的……";
                                break;
                            case 5:
                                dialogueString = "工具准备好，" + N() + ".";
                                break;
                            case 6:
                                dialogueString = "我们要建造全索伦最大的博物馆了！";
                                break;
                            case 7:
                                dialogueString = "#unlock";
                                Unlock(161); // Museum
                                LVLUP();
                                
                                STL(11);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = TN() + "的博物馆涵盖水果，植物，昆虫和鱼，一切应有尽有！";
                                break;
                            case 1:
                                dialogueString = "但是要留哪个房间给杂物呢！？";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "博物馆怎么样了，" + N() + "?";
                                break;
                            case 1:
                                dialogueString = "我等不及展示我们的发现了！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = N() + "!!!";
                                break;
                            case 1:
                                dialogueString = "我今早刚在跟薇洛聊天，然后……";
                                break;
                            case 2:
                                dialogueString = "她说你是索伦的大英雄！！！";
                                break;
                            case 3:
                                dialogueString = "这么重要的事情，难道不应该告诉我么！？";
                                break;
                            case 4:
                                dialogueString = "#moveUp";
                                break;
                            case 5:
                                dialogueString = "#moveUp";
                                break;
                            case 6:
                                dialogueString = "#faceLeft";
                                break;
                            case 7:
                                dialogueString = "哇哦……博物馆看上去好棒。";
                                break;
                            case 8:
                                dialogueString = "#moveDown";
                                break;
                            case 9:
                                dialogueString = "#moveDown";
                                break;
                            case 10:
                                dialogueString = "#faceRight";
                                break;
                            case 11:
                                dialogueString = "好了，英雄！是时候接受你的下一项大任务了……";
                                break;
                            case 12:
                                dialogueString = "将索伦里面所有东西都捐一份给博物馆！";
                                break;
                            case 13:
                                dialogueString = "我们将携手打造索伦最伟大的知识宝库！！！";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(14);
                                GameScript.cutsceneLevel[5] = 1;

                                break;
                        }

                        break;

                    case 13:

                        // GetUpgradeLevelAndRemainder returns an array; index 0 is compared as a
                        // level. Below 3 gives the "only the west wing" lines, 3 or more the
                        // praise lines. Neither branch raises the stage.
                        if (GetUpgradeLevelAndRemainder(GameScript.structureUpgradeEXP[21])[0] < 3)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "看来现在只有西翼开放了。";
                                    break;
                                case 1:
                                    dialogueString = "如果我们把博物馆升级，我们说不定就能展示更多物件了！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "给博物馆找展品的工作做的不错，" + N() + ".";
                                    break;
                                case 1:
                                    dialogueString = "现在这里已经感觉像是全索伦最棒的一间了！";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 14:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我的梦想就是研究索伦中的所有物件-最罕见的也不放过。";
                                break;
                            case 1:
                                dialogueString = "多亏了你，我也许能够梦想成真了！";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(16);
                                break;
                        }

                        break;

                    case 15:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你知道有种鱼的鳞片上长着宝石吗？";
                                break;
                            case 1:
                                dialogueString = "我听说那些宝石会随着季节变换！";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 16:

                        // townsfolkHasDesk is read at Laura's index here, unlike Dudley's stage
                        // 16.
                        if (GameScript.townsfolkHasDesk[curTownsfolk] == 1)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "人们真的以你为榜样，" + N() + ".";
                                    break;
                                case 1:
                                    dialogueString = "你不仅拯救了世界，你还建造了全索伦最棒的小镇！";
                                    break;
                                case 2:
                                    dialogueString = "我觉得" + TN() + "能够成为一颗明星。";
                                    break;
                                default:
                                    dialogueString = "*";
                                    LVLUP();
                                    
                                    STL(18);
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "嘿，道顿之前在跟我有关桌子的点子……";
                                    break;
                                case 1:
                                    dialogueString = "你可以给我造一张吗！？";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 17:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "为什么道顿这么喜欢黏糊果?";
                                break;
                            case 1:
                                dialogueString = "根本没有金铃好吃嘛。";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 18:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你可以通过捐赠露珠，木板以及砖块升级博物馆。";
                                break;
                            case 1:
                                dialogueString = "其实吧，这里的大部分建筑" + TN() + "都可以升级！";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(20);
                                break;
                        }

                        break;

                    case 19:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你知道吗，龙蜂可以长到最长一尺？";
                                break;
                            case 1:
                                dialogueString = "他们甚至可以直接抓鱼！";
                                break;
                            case 2:
                                dialogueString = "我是觉得有点吓人啦……";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 20:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "早上我在整理旧物……";
                                break;
                            case 2:
                                dialogueString = "然后找到了一份蓝图！我觉得你应该会喜欢的！";
                                break;
                            case 3:
                                dialogueString = "#unlock";
                                Unlock(208);
                                LVLUP();
                                
                                STL(22);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 21:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "我喜欢读书。";
                                break;
                            case 1:
                                dialogueString = "你知道吗，索伦有一座大图书馆？";
                                break;
                            case 2:
                                dialogueString = "也许哪天我们能够一起去那里看看，" + N() + "!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Laura", GameScript.tdc);
                        break;
                }

                break;

            // Bubsy has index 5.
            case "Bubsy":
                curTownsfolk = 5;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你好啊。";
                                break;
                            case 1:
                                dialogueString = "在森林里散步时不经意的就到了这座小镇。";
                                break;
                            case 2:
                                dialogueString = "有人说你是" + N() + "，索伦的英雄。";
                                break;
                            case 3:
                                dialogueString = "嗯……我以为你会长得更有……英雄气概。";
                                break;
                            case 4:
                                dialogueString = "I’m Bubsy, Solemn's greatest chef and fashion connoisseur.";
                                break;
                            case 5:
                                dialogueString = "这个地方看上去急需我的佳肴与时尚感。";
                                break;
                            case 6:
                                dialogueString = "I’m sure my signature Slime Pudding or my Bubbly Dragon drink would satisfy your Townsfolk.";
                                break;
                            case 7:
                                dialogueString = "#unlock";
                                Unlock(125); // Bubsy's House
                                LVLUP();
                                
                                STL(2);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 2:

                        // discoverLevel[125] uses the same number as Bubsy's house unlock.
                        if (GameScript.discoverLevel[125] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "谢谢你给我造了房子，英雄。";
                                    break;
                                case 1:
                                    dialogueString = "要不要进来喝杯茶？";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "怎么样？我可不要睡在地上。";
                                    break;
                                case 1:
                                    dialogueString = "我家应该建在所有人都能注视到的地方。";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hmm...";
                                break;
                            case 1:
                                dialogueString = "这比我通常呆的要小很多，但是暂时够用了。";
                                break;
                            case 2:
                                dialogueString = "与我们的英雄同住一地已经是个好处了。";
                                break;
                            case 3:
                                dialogueString = "好吧……接下来的时间我要打理羽毛了。";
                                break;
                            case 4:
                                dialogueString = "也许明天我们能够" + TN() + "一起转转";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(5);
                                GameScript.cutsceneLevel[6] = 1;

                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Do you know much about fashion trends in Solemn?";
                                break;
                            case 1:
                                dialogueString = "This scarf is a statement about my intellect and individuality.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Good morning, " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "I've come up with exactly what " + TN() + " needs.";
                                break;
                            case 2:
                                dialogueString = "Gone are the days of your townsfolk eating plain Slimeapples, twigs, and rocks.";
                                break;
                            // The Tavern unlock is in default, with no "#unlock" line, so it runs
                            // on every call past step 2.
                            default:
                                dialogueString = "*";

                                Unlock(160); // Tavern
                                LVLUP();

                                STL(6);
                                break;
                        }

                        break;

                    case 6:

                        if (GameScript.discoverLevel[160] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "The Tavern... It looks magnificent.";
                                    break;
                                case 1:
                                    dialogueString = "Let's go inside and begin cooking masterpieces right away!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "Ugh, I'm starving.";
                                    break;
                                case 1:
                                    dialogueString = "If Dalton offers me another Slimeapple I think I'll barf.";
                                    break;
                                case 2:
                                    dialogueString = "When you're ready to cook REAL food, build that Tavern, " + N() + "!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }   
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Oh my... You did a great job with this Tavern.";
                                break;
                            case 1:
                                dialogueString = "This will be where we create many masterpieces!";
                                break;
                            case 2:
                                dialogueString = "#moveUp";
                                break;
                            case 3:
                                dialogueString = "#faceLeft";
                                break;
                            case 4:
                                dialogueString = "My mind is racing with the possibilies... There are so many recipes to discover!";
                                break;
                            case 5:
                                dialogueString = "#moveDown";
                                break;
                            case 6:
                                dialogueString = "#faceRight";
                                break;
                            case 7:
                                dialogueString = "You know, If you try hard enough, you could be the second best chef in all of Solemn.";
                                break;
                            case 8:
                                dialogueString = "I, of course, will always be the best chef.";
                                break;
                            case 9:
                                dialogueString = "Let me show you how to properly cook in our new Tavern.";
                                break;
                            case 10:
                                dialogueString = "#moveUp";
                                break;
                            case 11:
                                dialogueString = "#moveRight";
                                break;
                            case 12:
                                dialogueString = "#moveUp";
                                break;
                            case 13:
                                dialogueString = "#moveRight";
                                break;
                            case 14:
                                dialogueString = "#faceDown";
                                break;
                            case 15:
                                dialogueString = "This is where you can add ingredients to mix together and discover new recipes.";
                                break;
                            case 16:
                                dialogueString = "#moveRight";
                                break;
                            case 17:
                                dialogueString = "#faceDown";
                                break;
                            case 18:
                                dialogueString = "This is called a Bubble Pot. It's one of our three methods of cooking.";
                                break;
                            case 19:
                                dialogueString = "Just interact with it to mix two of your active ingredients together!";
                                break;
                            case 20:
                                dialogueString = "#moveLeft";
                                break;
                            case 21:
                                dialogueString = "#moveLeft";
                                break;
                            case 22:
                                dialogueString = "#moveLeft";
                                break;
                            case 23:
                                dialogueString = "#faceDown";
                                break;
                            case 24:
                                dialogueString = "This is the Food Pantry where you can see your current dishes for sale.";
                                break;
                            case 25:
                                dialogueString = "Every day the Townsfolk will eat a dish, and leave behind Dewdrops!";
                                break;
                            case 26:
                                dialogueString = "#moveLeft";
                                break;
                            case 27:
                                dialogueString = "#moveUp";
                                break;
                            case 28:
                                dialogueString = "#faceDown";
                                break;
                            case 29:
                                dialogueString = "Over here is your collection of discovered recipes.";
                                break;
                            case 30:
                                dialogueString = "Once you discover a new recipe, you can instantly cook it again here.";
                                break;
                            case 31:
                                dialogueString = "#moveLeft";
                                break;
                            case 32:
                                dialogueString = "#faceDown";
                                break;
                            case 33:
                                dialogueString = "Well? Go on and have a look around!";
                                break;
                            // Steps 0 to 33 are the Tavern tour. Every later call raises the stage
                            // and sets cutsceneLevel[7].
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(9);
                                GameScript.cutsceneLevel[7] = 1;

                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Each day some of the dishes in your Food Pantry will turn into Dewdrops.";
                                break;
                            case 1:
                                dialogueString = "Cooking is a great way to get rich!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Ugh, that Dalton guy smells like rotten fruit.";
                                break;
                            case 1:
                                dialogueString = "Every morning I take a bath in the pond so that I smell good.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(11);
                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Have you been cooking a lot in the Tavern?";
                                break;
                            case 1:
                                dialogueString = "Don't go thinking you're a better chef than me, now.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Willow baked me some cookies the other day.";
                                break;
                            case 1:
                                dialogueString = "I didn’t have the heart to tell her that they were utterly tasteless.";
                                break;
                            case 2:
                                dialogueString = "Some people just don’t have the talent we have, " + N() + ".";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(13);
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Have you been enjoying your time cooking in the Tavern?";
                                break;
                            case 1:
                                dialogueString = "I overheard the Townsfolk saying that your dishes so far have been superb.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 13:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Did you know that my natural feather color is actually blue?";
                                break;
                            case 1:
                                dialogueString = "I like to soak in herbal tea baths to bring out this vibrant green.";
                                break;
                            case 2:
                                dialogueString = "Do you ever take baths?";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(15);
                                break;
                        }

                        break;

                    case 14:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I've already cooked five masterpieces at the Tavern, you know.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 15:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I actually quite like that Dudley fellow.";
                                break;
                            case 1:
                                dialogueString = "He said that my feathers have a beautiful color to them.";
                                break;
                            case 2:
                                dialogueString = "His hat is rather fashionable, I suppose.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(17);
                                break;
                        }

                        break;

                    case 16:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I don't mean to brag or anything but...";
                                break;
                            case 1:
                                dialogueString = "I think I might have the best eyebrows in " + TN() + ".";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 17:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Those annoying gobbys keep bothering me.";
                                break;
                            case 1:
                                dialogueString = "Can’t they tell I have better things to do than make weird noises all day?";
                                break;
                            case 2:
                                dialogueString = "Poogy this, Woogy that… What do those words even mean, anyways?";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(19);
                                break;
                        }

                        break;

                    case 18:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "You're looking as gorgeous as ever, " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "What brand name shampoo do you use?";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 19:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hello, " + N() + "...";
                                break;
                            case 1:
                                dialogueString = "I have an important question for you.";
                                break;
                            case 2:
                                dialogueString = "Which Townsfolk do you find the most beautiful?";
                                break;
                            case 3:
                                dialogueString = "I’ll let you think about your answer carefully.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(21);
                                break;
                        }

                        break;

                    case 20:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Search your heart. I am the most beautiful!";
                                break;
                            case 1:
                                dialogueString = "You know it to be true.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 21:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Did you know that you can spark a romance with any of the Townsfolk?";
                                break;
                            case 1:
                                dialogueString = "You’re the hero of Solemn, after all. Who WOULDN’T want to fluff your feathers?";
                                break;
                            case 2:
                                dialogueString = "I’m surprisingly single.";
                                break;
                            case 3:
                                dialogueString = "…But I’m ready to mingle.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(23);
                                break;
                        }

                        break;

                    case 22:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "So? What's your type?";
                                break;
                            case 1:
                                dialogueString = "I like the strong hero type.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 23:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "People always compliment me on my purple scarf.";
                                break;
                            case 1:
                                dialogueString = "It’s FUSCHIA… Not purple.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(25);
                                break;
                        }

                        break;

                    case 24:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "My wardrobe is always stocked with the latest and greatest in fashion.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 25:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Yesterday Dalton tried my Plumberry Fizz.";
                                break;
                            case 1:
                                dialogueString = "Can you believe he said it was just... Good?";
                                break;
                            case 2:
                                dialogueString = "Some people lack sophisticated taste buds, I suppose.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(27);
                                break;
                        }

                        break;

                    case 26:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Things annoy me pretty easily.";
                                break;
                            case 1:
                                dialogueString = "What annoys you, " + N() + "?";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 27:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Everyone’s on and on about coffee and donuts.";
                                break;
                            case 1:
                                dialogueString = "Those bland and tasteless things aren’t good enough for me.";
                                break;
                            case 2:
                                dialogueString = "I prefer my herbal tea and grass on toast if I’m in a snacking mood.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(29);
                                break;
                        }

                        break;

                    case 28:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Do you have a favorite snack?";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 29:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "That Laura girl seems pretty smart.";
                                break;
                            case 1:
                                dialogueString = "It’s a shame her glasses aren't even designer brand.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(31);
                                break;
                        }

                        break;

                    case 30:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "All of my clothes are designer brand.";
                                break;
                            case 1:
                                dialogueString = "What? Of course they cost a lot of Dewdrops.";
                                break;
                            case 2:
                                dialogueString = "OF COURSE IT'S WORTH IT.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 31:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hello, " + N() + ". How’s YOUR day going?";
                                break;
                            case 1:
                                dialogueString = "I’ve already been HIT IN THE HEAD by a falling meteorite this morning.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();
                                
                                STL(33);
                                break;
                        }

                        break;

                    case 32:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'm lucky my gorgeous feathers didn't get damaged.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 33:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I have something very important to share with you.";
                                break;
                            case 1:
                                dialogueString = "It's a Blueprint that I think everyone could use.";
                                break;
                            case 2:
                                dialogueString = "I'm sick of seeing such ugly clothes on these people!";
                                break;
                            case 3:
                                dialogueString = "#unlock";
                                Unlock(482);
                                LVLUP();
                                
                                STL(35);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 34:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Your clothes actually look pretty stylish.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Bubsy", GameScript.tdc);
                        break;
                }

                break;

            // Ash has index 6.
            case "Ash":
                curTownsfolk = 6;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "HEY! YOU THERE!!!";
                                break;
                            case 1:
                                dialogueString = "Could you lend me a hand!? These Wompers are trying to eat me!";
                                break;
                            case 2:
                                dialogueString = "I dropped my whistle over there... Grab it and blow it!";
                                break;
                            case 3:
                                dialogueString = "#FocusCam";
                                break;
                            // Stage 1 has no LVLUP. The step at 3 returns a camera control string;
                            // moving to stage 2 depends on code outside this method.
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Whew...";
                                break;
                            case 1:
                                dialogueString = "That was a close one.";
                                break;
                            case 2:
                                dialogueString = "Thanks a lot for helping me out there.";
                                break;
                            case 3:
                                dialogueString = "The name's Ash. I'm a Dust miner!";
                                break;
                            case 4:
                                dialogueString = "Huh? " + N() + "? Isn't that the name of the Hero of Solemn?";
                                break;
                            case 5:
                                dialogueString = "Whoa... YOU'RE the hero!?";
                                break;
                            case 6:
                                dialogueString = "Right on! It's an honor to meet you, " + N() + ".";
                                break;
                            case 7:
                                dialogueString = "#moveRight";
                                break;
                            case 8:
                                dialogueString = "I'll have to be more careful down here from now on.";
                                break;
                            case 9:
                                dialogueString = "#faceLeft";
                                break;
                            case 10:
                                dialogueString = "I can't keep counting on being saved by a hero.";
                                break;
                            case 11:
                                dialogueString = "#!";
                                break;
                            case 12:
                                dialogueString = "Say, I've gotta repay you somehow for helping me out.";
                                break;
                            case 13:
                                dialogueString = "You live in " + TN() + ", right? Everyone's always talking about that place.";
                                break;
                            case 14:
                                dialogueString = "I'll come visit sometime. I'll bring you a nice present!";
                                break;
                            // Default raises to stage 3, STL(4) and sets cutsceneLevel[10] on
                            // every call past step 14.
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(4);
                                GameScript.cutsceneLevel[10] = 1;

                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Those wompers sure are wild.";
                                break;
                            case 1:
                                dialogueString = "I can't really blame them for attacking us miners, though.";
                                break;
                            case 2:
                                dialogueString = "This is their home. Unfortunately, I've gotta earn Dewdrops somehow.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "I decided to stop by and check out " + TN() + ".";
                                break;
                            case 2:
                                dialogueString = "The stories are true, this really is a beautiful town!";
                                break;
                            case 3:
                                dialogueString = "#!";
                                break;
                            case 4:
                                dialogueString = "Oh! Before I forget, here's that present for you for saving me back in the caverns.";
                                break;
                            // The order is LVLUP, then STL, then Unlock(721), unlike most stages
                            // where Unlock comes first.
                            default:
                                dialogueString = "*";
                                LVLUP();

                                STL(6);
                                Unlock(721); // Mining Gauntlets

                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I found those gloves deep within the Caverns... Someone must've dropped them!";
                                break;
                            case 1:
                                dialogueString = "Did you know that better tools have a higher chance of yielding bonus materials?";
                                break;
                            case 2:
                                dialogueString = "Rumor has it that there are even GOLDEN tools! I wish I had a Golden Pickaxe...";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hey there again, " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "You know, ever since we met I kind of wanted to get to know you more.";
                                break;
                            case 2:
                                dialogueString = "I just had to come back here ask you something.";
                                break;
                            case 3:
                                dialogueString = "Do you think I could stay here and help you rebuild " + TN() + "?";
                                break;
                            case 4:
                                dialogueString = "My home near the Dust Caverns is rather... Dusty.";
                                break;
                            case 5:
                                dialogueString = "And besides, I could help gather building materials.";
                                break;
                            case 6:
                                dialogueString = "We could also hang out more and I could take you on a date!";
                                break;
                            case 7:
                                dialogueString = "Huh?";
                                break;
                            case 8:
                                dialogueString = "I said we could hang out more and that " + TN() + " is great!";
                                break;
                            case 9:
                                dialogueString = "Yeah! Let's do it, " + N() + "!";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(8);
                                Unlock(126); // Ash's house

                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'm pretty handy so if anything ever breaks just let me know.";
                                break;
                            case 1:
                                dialogueString = "I've built a chair before.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "I've been working on a new Blueprint that could help you gain more building materials.";
                                break;
                            case 2:
                                dialogueString = "We should talk first thing tomorrow. I can't wait to show you this!";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();

                                STL(10);
                                break;
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Do you think I could tame a Womper?";
                                break;
                            case 1:
                                dialogueString = "I really want one as a pet...";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Alrighty, here it is!";
                                break;
                            case 1:
                                dialogueString = "I call it, the Quarry! If you build this structure, us Townsfolk can pull up new ore deposits for you!";
                                break;
                            case 2:
                                dialogueString = "Who knows what other kind of rare and interesting things we could pull up!?";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(12);
                                Unlock(166); // Quarry

                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "When the Dark Wizard was still around, mining in the Dust Caverns was even more dangerous.";
                                break;
                            case 1:
                                dialogueString = "If you think Wompers are bad, try Vampire Bats, Giant Slimes, and Basilisks.";
                                break;
                            case 2:
                                dialogueString = "I guess you could say I learned to use my pickaxe very well!";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();

                                STL(13);
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I know all about ores and smelting them into bricks.";
                                break;
                            case 1:
                                dialogueString = "That Lumbermill just gets me stumped.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 13:

                        // discoverLevel[166] uses the same number as the Quarry unlock at stage
                        // 10.
                        if (GameScript.discoverLevel[166] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "嘿 ， " + N() + ".";
                                    break;
                                case 1:
                                    dialogueString = "Today I was taking a look at the Quarry, and everything’s running smoothly.";
                                    break;
                                case 2:
                                    dialogueString = "Every day I’ll try to pull up some new Ore Deposits for you to mine.";
                                    break;
                                case 3:
                                    dialogueString = "If we’re lucky, I might find some really rare ores down there!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    LVLUP();

                                    STL(15);
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "嘿 ， " + N() + ".";
                                    break;
                                case 1:
                                    dialogueString = "You should build that Quarry when you get a chance.";
                                    break;
                                case 2:
                                    dialogueString = "I could help find some extra ore deposits for you to mine!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 14:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "It’s much less dusty down in the Quarry than in the Dust Caverns.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 15:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Yesterday I was in the Dust Caverns trying to tame a wild Womper.";
                                break;
                            case 1:
                                dialogueString = "I’m pretty good with animals, you know.";
                                break;
                            case 2:
                                dialogueString = "I can usually get them to like me... But not those Wompers!";
                                break;
                            case 3:
                                dialogueString = "I REALLY want to be friends with one!";
                                LVLUP();

                                STL(17);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 16:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Besides unsuspecting miners, I wonder what Wompers eat?";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 17:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = TN() + " has a really nice Tavern. I could eat there all day.";
                                break;
                            case 1:
                                dialogueString = "#?";
                                break;
                            case 2:
                                dialogueString = "Wait, you’re the cook!?";
                                break;
                            case 3:
                                dialogueString = "Right on! You’re just good at everything, huh?";
                                LVLUP();

                                STL(19);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 18:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Dalton thinks he can eat more than me.";
                                break;
                            case 1:
                                dialogueString = "I guess we’ll just have to settle it with an eating competition.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 19:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "So…";
                                break;
                            case 1:
                                dialogueString = "Have you uh… Got your eyes on anyone here in " + TN() + "?";
                                break;
                            case 2:
                                dialogueString = "I'm just glad I have a place where I can meet new people.";
                                break;
                            case 3:
                                dialogueString = "It can get lonely down in the caverns.";
                                LVLUP();

                                // STL(19) follows a rise to stage 20. Stage 20 repeats the lines
                                // of stage 18.
                                STL(19);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 20:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Dalton thinks he can eat more than me.";
                                break;
                            case 1:
                                dialogueString = "I guess we’ll just have to settle it with an eating competition.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Ash", GameScript.tdc);
                        break;
                }

                break;

            // Lilith has index 7. Stages 1 to 4 raise the stage directly by one through the array
            // rather than through LVLUP, and call no STL, so each next stage can be talked to at
            // once.
            case "Lilith":
                curTownsfolk = 7;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Oh... Uh... Hey Fiona.";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        } 
                       
                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'm... Really sorry about that, Fiona.";
                                break;
                            case 1:
                                dialogueString = "Please, just give me one more chance.";
                                break;
                            case 2:
                                dialogueString = "It's always been my dream to be a Lightning Mage!";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "But...";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "...";
                                break;
                            case 1:
                                dialogueString = "F-Fine!";
                                break;
                            case 2:
                                dialogueString = "I'll just leave then!";
                                break;
                            default:
                                // "#END" marks this last call; cutsceneLevel[9] is set with the
                                // stage rise.
                                dialogueString = "#END";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                GameScript.cutsceneLevel[9] = 1; // Lilith's Initial Cutscene
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hello.";
                                break;
                            case 1:
                                dialogueString = "Hey, I saw you by the Endless Forest the day I...";
                                break;
                            case 2:
                                dialogueString = "I'm Lilith. I heard " + TN() + " was a growing town and I thought...";
                                break;
                            case 3:
                                dialogueString = "Maybe I could stay here.";
                                break;
                            case 4:
                                dialogueString = "I totally understand if you don't want me to stay, though.";
                                break;
                            case 5:
                                dialogueString = "It's true that I can't control my magic sometimes.";
                                break;
                            case 6:
                                dialogueString = "#?";
                                break;
                            case 7:
                                dialogueString = "Really? You think I'd fit right in?";
                                break;
                            case 8:
                                dialogueString = "That's great! I heard the Hero of Solemn lives here, too.";
                                break;
                            case 9:
                                dialogueString = "I can't wait to meet our hero! I'm like the BIGGEST fan.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(7);
                                Unlock(127); // Lilith's House

                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'll try not to destroy " + TN() + " with my magic.";
                                break;
                            case 1:
                                dialogueString = "Just don't sneak up behind me and scare me or anything like that.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        if (GameScript.discoverLevel[127] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "Is that house over there for me?";
                                    break;
                                case 1:
                                    dialogueString = "I think I'll have a look inside.";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "I slept on the grass last night.";
                                    break;
                                case 1:
                                    dialogueString = "It... Wasn't my first time.";
                                    break;
                                case 2:
                                    dialogueString = "I would really love a house, though.";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;
                        
                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "That Dalton guy just told me...";
                                break;
                            case 1:
                                dialogueString = "YOU'RE the Hero of Solemn!?";
                                break;
                            case 2:
                                dialogueString = "I- I'm so glad to meet you!";
                                break;
                            case 3:
                                dialogueString = "Actually, we've met once before.";
                                break;
                            case 4:
                                dialogueString = "You were passing through the Alexandrian Magical Academy and...";
                                break;
                            case 5:
                                dialogueString = "You said that I should follow my dreams!";
                                break;
                            case 6:
                                dialogueString = "But... It's hard, following dreams...";
                                break;
                            case 7:
                                dialogueString = "I don't know if I'm cut out to be a mage.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(10);
                                GameScript.cutsceneLevel[16] = 1; // Lilith 2nd Cutscene 

                                break;
                        }

                        break;

                    case 9:

                         switch (GameScript.tdc)
                         {
                            case 0:
                                dialogueString = "WowowoWOOOW.";
                                break;
                            case 1:
                            dialogueString = "Just don't sneak up behind me and scare me or anything like that.";
                            break;
                            default:
                                dialogueString = "*";
                                break;
                         }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'll try not to destroy " + TN() + " with my magic.";
                                break;
                            case 1:
                                dialogueString = "Just don't sneak up behind me and scare me or anything like that.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(12);
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Lilith", GameScript.tdc);
                        break;
                }

                break;

            // The "Stranger" branch uses index 13. After stage 2 its cases repeat Lilith's lines
            // and set cutsceneLevel[9] and unlock 127, the same numbers Lilith uses.
            case "Stranger":
                curTownsfolk = 13;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Greetings.";
                                break;
                            case 1:
                                dialogueString = "It seems as if... I have forgotten my name.";
                                break;
                            case 2:
                                dialogueString = "I was somewhere, doing something important, and...";
                                break;
                            case 3:
                                dialogueString = "Ahh, it's no use. I just can't remember anything.";
                                break;
                            case 4:
                                dialogueString = "So? I guess I should come up with a new name.";
                                break;
                            case 5:
                                dialogueString = "What do you think? What's a good name for me?";
                                break;
                            // The name prompt step also raises the stage; stage 2 reads it back
                            // through SN().
                            case 6:
                                dialogueString = "#input_Stranger";
                                LVLUP();

                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = SN() + "... That is a strong name.";
                                break;
                            case 1:
                                dialogueString = "Thank you for helping me out.";
                                break;
                            case 2:
                                dialogueString = "Hey, could I ask you a few more questions?";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();

                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "But...";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "...";
                                break;
                            case 1:
                                dialogueString = "F-Fine!";
                                break;
                            case 2:
                                dialogueString = "I'll just run away then!";
                                break;
                            default:
                                dialogueString = "#END";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                GameScript.cutsceneLevel[9] = 1; // Lilith's Initial Cutscene
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hello.";
                                break;
                            case 1:
                                dialogueString = "Hey, I saw you by the Endless Forest the day I...";
                                break;
                            case 2:
                                dialogueString = "I'm Lilith. I heard " + TN() + " was a growing town and I thought...";
                                break;
                            case 3:
                                dialogueString = "Maybe I could stay here.";
                                break;
                            case 4:
                                dialogueString = "I totally understand if you don't want me to stay, though.";
                                break;
                            case 5:
                                dialogueString = "It's true that I can't control my magic sometimes.";
                                break;
                            case 6:
                                dialogueString = "#?";
                                break;
                            case 7:
                                dialogueString = "Really? You think I'd fit right in?";
                                break;
                            case 8:
                                dialogueString = "That's great! I heard the Hero of Solemn lives here, too.";
                                break;
                            case 9:
                                dialogueString = "I can't wait to meet our hero! I'm like the BIGGEST fan.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(7);
                                Unlock(127); // Lilith's House

                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'll try not to destroy " + TN() + " with my magic.";
                                break;
                            case 1:
                                dialogueString = "Just don't sneak up behind me and scare me or anything like that.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        if (GameScript.discoverLevel[127] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "Is that house over there for me?";
                                    break;
                                case 1:
                                    dialogueString = "I think I'll have a look inside.";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "I slept on the grass last night.";
                                    break;
                                case 1:
                                    dialogueString = "It... Wasn't my first time.";
                                    break;
                                case 2:
                                    dialogueString = "I would really love a house, though.";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;
                        
                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "That Dalton guy just told me...";
                                break;
                            case 1:
                                dialogueString = "YOU'RE the Hero of Solemn!?";
                                break;
                            case 2:
                                dialogueString = "I- I'm so glad to meet you!";
                                break;
                            case 3:
                                dialogueString = "Actually, we've met once before.";
                                break;
                            case 4:
                                dialogueString = "You were passing through the Alexandrian Magical Academy and...";
                                break;
                            case 5:
                                dialogueString = "You said that I should follow my dreams!";
                                break;
                            case 6:
                                dialogueString = "But... It's hard, following dreams...";
                                break;
                            case 7:
                                dialogueString = "I don't know if I'm cut out to be a mage.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(10);

                                break;
                        }

                        break;

                    case 9:

                         switch (GameScript.tdc)
                         {
                            case 0:
                                dialogueString = "WowowoWOOOW.";
                                break;
                            case 1:
                            dialogueString = "Just don't sneak up behind me and scare me or anything like that.";
                            break;
                            default:
                                dialogueString = "*";
                                break;
                         }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'll try not to destroy " + TN() + " with my magic.";
                                break;
                            case 1:
                                dialogueString = "Just don't sneak up behind me and scare me or anything like that.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(12);

                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Stranger", GameScript.tdc);
                        break;
                }

                break;

            // Hamilton has index 28. ResetPortrait is given his index here, unlike the calls with
            // no argument above.
            case "Hamilton":
                curTownsfolk = 28;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hey. Hey you!";
                                ResetPortrait(curTownsfolk);
                                break;
                            case 1:
                                dialogueString = "Are you half Orc?";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I heard Orcs eat bugs...";
                                ResetPortrait(curTownsfolk);
                                break;
                            case 1:
                                dialogueString = "And have stinky breath!";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I also heard that Orcs are BIG FAT DUMMIES!";
                                ResetPortrait(curTownsfolk);
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I ALSO heard that-";
                                ResetPortrait(curTownsfolk);
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Ow...";
                                Portrait("HamiltonPunched");
                                break;
                            // "#END" ends the scene. Stage rise, cutsceneLevel[11] and STL(7) run
                            // on every call past step 0.
                            default:
                                dialogueString = "#END";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                GameScript.cutsceneLevel[11] = 1; // Hamilton's Initial Cutscene

                                STL(7);
                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "My face hurts...";
                                Portrait("HamiltonPunched");
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Howdy. I’m Hamilton.";
                                break;
                            case 1:
                                dialogueString = "Say, weren’t ya in here when that Orc lady punched me?";
                                break;
                            case 2:
                                dialogueString = "I can’t say I didn’t deserve it…";
                                break;
                            case 3:
                                dialogueString = "Do ya know who she is? Where I could find her?";
                                break;
                            case 4:
                                dialogueString = "I… Just wanna to apologize for what I said, ya know?";
                                LVLUP();

                                STL(9);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I guess I could be more considerate with my words, ya know?";
                                break;
                            case 1:
                                dialogueString = "Ahh, I dunno.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "So you're the hero everyone's been talkin' about, huh?";
                                break;
                            case 1:
                                dialogueString = "Word on the street is that you’ve been helping out around here.";
                                break;
                            case 2:
                                dialogueString = "Well I gotta say, thanks for donating them Dewdrops n’ materials!";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(11);

                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Have ya tried the Lucky Wheel?";
                                break;
                            case 1:
                                dialogueString = "I hear ya can win some real rare items.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "That Mayor Wadsworth is an odd one.";
                                break;
                            case 1:
                                dialogueString = "He’s always runnin’ around askin’ people for donations.";
                                break;
                            case 2:
                                dialogueString = "I once saw him on the pier BUTT NAKED! He's crazy!";
                                LVLUP();

                                STL(13);

                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 12:

                        if (GameScript.isIndoor == true)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "I like relaxin' here in the casino.";
                                    break;
                                case 1:
                                    dialogueString = "Once I start to feel lucky, I hop right back on the slots!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "This park here in Deluca is great for relaxin'.";
                                    break;
                                case 1:
                                    dialogueString = "If I ever was to go on a date, I'd bring the special lady here!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Hamilton", GameScript.tdc);
                        break;
                }

                break;

            // Fiona has index 29. Stages 1 to 5 raise the stage straight through the array with no
            // STL.
            case "Fiona":
                curTownsfolk = 29;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "LILITH!";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "THAT WAS YOUR LAST CHANCE. You're off the squad!";
                                break;
                            case 1:
                                dialogueString = "You nearly killed us all with your uncontrollable magic...";
                                break;
                            case 2:
                                dialogueString = "...And you almost zapped our Whirlybugs! We could have been stranded!";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "These are dangerous missions, Lilith.";
                                ResetPortrait(curTownsfolk);
                                break;
                            case 1:
                                dialogueString = "It's up to the Lightning Mages to protect and preserve the Endless Forest.";
                                break;
                            case 2:
                                dialogueString = "I'm sorry but... We can't afford to risk more than we already do.";
                                break;
                            case 3:
                                dialogueString = "Magic... Is not for everyone.";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "This is final. You're off the squad.";
                                ResetPortrait(curTownsfolk);
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hello. I'm sorry you had to see that.";
                                break;
                            case 1:
                                dialogueString = "Lilith is a good girl. She just can't control her magic.";
                                break;
                            case 2:
                                dialogueString = "I've... Never seen a mage with that much destructive power.";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                break;
                        }

                        break;


                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hello. I'm sorry you had to see that.";
                                break;
                            case 1:
                                dialogueString = "Lilith is a good girl. She just can't control her magic.";
                                break;
                            case 2:
                                dialogueString = "I've... Never seen a mage with that much destructive power.";
                                break;
                            default:
                                dialogueString = "*";
                                LVLUP();

                                STL(8);
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "The Endless Forest is very dangerous. Always watch your back!";
                                break;
                            default:
                                dialogueString = "*";

                                // Stage 7 raises the stage and calls STL(8) on every call past
                                // step 0. Stage 8 has no case, so it falls to GetRandomText.
                                LVLUP();

                                STL(8);

                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Fiona", GameScript.tdc);
                        break;
                }

                break;

            // Zana has index 8.
            case "Zana":
                curTownsfolk = 8;

                // print writes to the Unity console on every call for Zana.
                print("zana is about to speak.  GameScript.townsfolkLevel[curTownsfolk]: " + GameScript.townsfolkLevel[curTownsfolk]);

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "...";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;


                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "...";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Stop...";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk]++;
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I SAID STOP!!!";
                                break;
                            case 1:
                                dialogueString = "#moveRight";
                                break;
                            case 2:
                                dialogueString = "#zanaPunch";
                                break;
                            case 3:
                                dialogueString = "#moveDown";
                                break;
                            case 4:
                                dialogueString = "#moveRight";
                                break;
                            case 5:
                                dialogueString = "#moveDown";
                                break;
                            case 6:
                                dialogueString = "#moveDown";
                                break;
                            case 7:
                                dialogueString = "#moveDown";
                                break;
                            case 8:
                                dialogueString = "#leaveThroughDoor";
                                break;
                            default:
                                dialogueString = "*";
                                GameScript.townsfolkLevel[curTownsfolk] += 1;
                                break;
                        }

                        break;

                    case 5:

                        // This switch has no default. Steps past 9 return an empty line.
                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Oh. Hello.";
                                break;
                            case 1:
                                dialogueString = "You look really familiar.";
                                break;
                            case 2:
                                dialogueString = "Oh gosh! You were there in the casino when...";
                                break;
                            case 3:
                                dialogueString = "I... Probably shouldn't have hit him.";
                                break;
                            case 4:
                                dialogueString = "It seems no matter where I go, I can't seem to fit in.";
                                break;
                            case 5:
                                dialogueString = "#?";
                                break;
                            case 6:
                                dialogueString = "Huh? You're the " + Title() + "的" + TN() + "?";
                                break;
                            case 7:
                                dialogueString = "Everybody's saying how great that place is.";
                                break;
                            case 8:
                                dialogueString = "Well... Maybe I will come take a look sometime.";
                                break;
                            case 9:
                                dialogueString = "My name is Zana, by the way. It was very nice to meet you.";
                                LVLUP();

                                STL(7);
                                break;
                        }

                        break;

                    case 6:

                        // No default here, so steps past 1 return an empty line and the stage does
                        // not rise in this method.
                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Deluca is a nice place.";
                                break;
                            case 1:
                                dialogueString = "I just wish I could make some friends.";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Wow, " + TN() + " is amazing!";
                                break;
                            case 1:
                                dialogueString = "I spent all morning walking around and looking at the cool stuff here.";
                                break;
                            case 2:
                                dialogueString = "And all of the Townsfolk that I've met were so nice to me.";
                                break;
                            case 3:
                                dialogueString = "Hey, um...";
                                break;
                            case 4:
                                dialogueString = "You wouldn't happen to have room for one more here, would you?";
                                break;
                            case 5:
                                dialogueString = "I totally understand if you don't, this is all really last minute and-";
                                break;
                            case 6:
                                dialogueString = "Y-You think I'd fit in here? Really!?";
                                break;
                            case 7:
                                dialogueString = "Oh thanks so much, " + N() + "! I've never been this excited before!!!";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(9);
                                Unlock(128);

                                break;
                        }

                        break;

                    case 8:

                        // As at stage 6, no default, and steps past 1 return an empty line.
                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "So... Are we friends now?";
                                break;
                            case 1:
                                dialogueString = "Is this what having friends feels like!?";
                                break;
                        }

                        break;

                    case 9:

                        // discoverLevel[128] uses the same number as the Unlock at stage 7.
                        if (GameScript.discoverLevel[128] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "Whoa... Is that big house all for me!?";
                                    break;
                                case 1:
                                    dialogueString = "I can't wait to look inside!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "嘿 ， " + N() + "!";
                                    break;
                                case 1:
                                    dialogueString = "Please, take your time with building my house.";
                                    break;
                                case 2:
                                    dialogueString = "In my tribe I used to have to sleep on dirt beds, so I'm used to the outdoors.";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "This house is so big!";
                                break;
                            case 1:
                                dialogueString = "I've never slept in a house before, let alone had my own!";
                                break;
                            case 2:
                                dialogueString = "So, which corner should I put the dirt in?";
                                break;
                            case 3:
                                dialogueString = "Maybe I could tear a hole in the ceiling to let some rain in for showers.";
                                break;
                            case 4:
                                dialogueString = "Is that what you did with your house?";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(12);
                                GameScript.cutsceneLevel[15] = 1; // Zana's Second Cutscene


                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Even when I was with my tribe, I never had my own space like this.";
                                break;
                            case 1:
                                dialogueString = "This... Really means a lot to me, " + N() + ".";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Zana", GameScript.tdc);
                        break;
                }

                break;

            // Terric has index 9.
            case "Terric":
                curTownsfolk = 9;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Greetings, " + N() + "! It is a great honor to meet the Hero of Solemn.";
                                break;
                            case 1:
                                dialogueString = "I am Terric, a Royal Knight of Alexandria.";
                                break;
                            case 2:
                                dialogueString = "Well… I used to be.";
                                break;
                            case 3:
                                dialogueString = "You see, there isn’t much demand for a knight nowadays…";
                                break;
                            case 4:
                                dialogueString = "All of the monsters are gone, so I have no one to protect.";
                                break;
                            case 5:
                                dialogueString = "Do you think a knight like myself could be of use here?";
                                break;
                            case 6:
                                dialogueString = "I could… Chop down trees with my sword!";
                                break;
                            case 7:
                                dialogueString = "Or even patrol the town at night in case monsters come back…";
                                break;
                            case 8:
                                dialogueString = "So? What say you, hero!?";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(2);
                                Unlock(129);

                                break;
                        }

                        break;

                    case 2:

                        // discoverLevel[129] uses the same number as the Unlock at stage 1.
                        if (GameScript.discoverLevel[129] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "Let us meet in my newly built home.";
                                    break;
                                case 1:
                                    dialogueString = "We have important matters to discuss!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "I eagerly await my new home here in " + TN() + ".";
                                    break;
                                case 1:
                                    dialogueString = "In the mean time, I shall sharpen my sword for the chopping of trees.";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Ah, what a magnificent building you have crafted.";
                                break;
                            case 1:
                                dialogueString = "#moveUp";
                                break;
                            case 2:
                                dialogueString = N() + "... I have something to confess.";
                                break;
                            case 3:
                                dialogueString = "Although this is peace time, my heart still burns for perilous adventure!";
                                break;
                            case 4:
                                dialogueString = "#moveDown";
                                break;
                            case 5:
                                dialogueString = "#faceRight";
                                break;
                            case 6:
                                dialogueString = "As a proud Knight, it has been very hard for me to adjust...";
                                break;
                            case 7:
                                dialogueString = "I feel as though I don't have a purpose anymore.";
                                break;
                            case 8:
                                dialogueString = "#?";
                                break;
                            case 9:
                                dialogueString = "Huh? You found a new purpose here in " + TN() + "?";
                                break;
                            case 10:
                                dialogueString = "Of course! Our hero had to adjust to this new life, so I must as well!";
                                break;
                            case 11:
                                dialogueString = "#moveLeft";
                                break;
                            case 12:
                                dialogueString = "You've inspired me, " + N() + ". This is no time for sorrow!";
                                break;
                            case 13:
                                dialogueString = "I have a new quest to accomplish...";
                                break;
                            case 14:
                                dialogueString = "#moveRight";
                                break;
                            case 15:
                                dialogueString = "I shall learn many new things and find a new purpose here in " + TN() + "!";
                                LVLUP();

                                STL(5);
                                GameScript.cutsceneLevel[12] = 1;
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "To think it was you who defeated the Dark Wizard...";
                                break;
                            case 1:
                                dialogueString = "I am in great company. Truly magnificent!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Greetings, hero!";
                                break;
                            case 1:
                                dialogueString = "Sir Dalton challenged me to a duel this morning.";
                                break;
                            case 2:
                                dialogueString = "With my sword skills and his lack of training, I handily defeated him!";
                                break;
                            case 3:
                                dialogueString = "Is it true he accompanied you on your Quest to defeat the Dark Wizard?";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(7);

                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Perhaps I should duel everyone in this town to get to know them.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Lady Laura showed me " + TN() + "'s Museum!";
                                break;
                            case 1:
                                dialogueString = "It was truly a sight to behold. Magnificient!";
                                break;
                            case 2:
                                dialogueString = "You have many talents, " + N() + ". I will one day find mine!";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(9);

                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I think I shall learn to fish.";
                                break;
                            case 1:
                                dialogueString = "Do you stab the water with your sword? Or just throw the sword?";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Greetings, " + N() + "! I had another duel this morning.";
                                break;
                            case 1:
                                dialogueString = "...It was with one of those wretched Dragonwasps!";
                                break;
                            case 2:
                                dialogueString = "Luckily, Sir Dalton had a unique weapon that captured and subdued the fiend!";
                                break;
                            case 3:
                                dialogueString = "I now see why you chose him to accompany you on your great quest.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(11);

                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "What is that large contraption in town? An Air Balloon!?";
                                break;
                            case 1:
                                dialogueString = "I shall never get on that thing!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Terric", GameScript.tdc);
                        break;
                }

                break;

            // Mel has index 10. Her story starts at stage 0; there are no cases for 2 and 3, so
            // those fall to GetRandomText.
            case "Mel":
                curTownsfolk = 10;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 0:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "你好啊。";
                                break;
                            case 1:
                                dialogueString = "It sure is beautiful here in Deluca.";
                                break;
                            case 2:
                                dialogueString = "I heard there’s an even more beautiful town… Called " + TN() + "!";
                                break;
                            case 3:
                                dialogueString = "Huh? You’re the " + Title() + "的" + TN() + "!?";
                                break;
                            case 4:
                                dialogueString = "That’s so amazing!";
                                LVLUP();

                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "It was nice meeting you, " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "Maybe I’ll stop by " + TN() + " sometime and say hi!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "So… The weirdest thing happened today.";
                                break;
                            case 2:
                                dialogueString = "I was selling decorations at my shop as usual, and…";
                                break;
                            case 3:
                                dialogueString = "One of my customers said that the " + Title() + "的" + TN() + " is...";
                                break;
                            case 4:
                                dialogueString = "Also the Hero of Solemn!!!";
                                break;
                            case 5:
                                dialogueString = "I just had to come by to say hello, and to thank you for everything you've done!";
                                LVLUP();

                                STL(6);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = TN() + " really is a beautiful town.";
                                break;
                            case 1:
                                dialogueString = "Urgg… I’ve got to head back home soon.";
                                break;
                            case 2:
                                dialogueString = "I'm running my very own decoration shop but...";
                                break;
                            case 3:
                                dialogueString = "Things aren't going so smooth!";
                                break;
                            case 4:
                                dialogueString = "Maybe we’ll see each other again, " + N() + "!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Oh, hello " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "I… I’m kind of having a bad day.";
                                break;
                            case 2:
                                dialogueString = "My shop… Went out of business...";
                                break;
                            case 3:
                                dialogueString = "I don’t really know what I’m going to do!";
                                break;
                            case 4:
                                dialogueString = "Making beautiful decorations is a passion of mine.";
                                break;
                            case 5:
                                dialogueString = "If only I tried harder, maybe things would have been different…";
                                break;
                            case 6:
                                dialogueString = "#?";
                                break;
                            case 7:
                                dialogueString = "Huh? You think I could have a shop in " + TN() + "?";
                                break;
                            case 8:
                                dialogueString = "Well… I’m willing to give it a try!";
                                break;
                            case 9:
                                dialogueString = "I’ll head home and pack my stuff right away!";
                                break;
                            default:
                                dialogueString = "*";
                                Unlock(130); // Mel's house

                                LVLUP();

                                STL(8);


                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I can’t believe I’m getting a second chance.";
                                break;
                            case 1:
                                dialogueString = "This means so much to me, " + N() + "!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 8:

                        // discoverLevel[130] uses the same number as Mel's house unlock at stage
                        // 6.
                        if (GameScript.discoverLevel[130] == 2)
                        {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "I see you've built my house!";
                                    break;
                                case 1:
                                    dialogueString = "Well? Let's go inside!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }
                        else {
                            switch (GameScript.tdc)
                            {
                                case 0:
                                    dialogueString = "Once you build my house, I can get started on designing a new furniture shop!";
                                    break;
                                default:
                                    dialogueString = "*";
                                    break;
                            }
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "This house is beautiful!";
                                break;
                            case 1:
                                dialogueString = "I don't know how you do it, " + N() + ".";
                                break;
                            case 2:
                                dialogueString = "It seems like you're good at everything!";
                                break;
                            case 3:
                                dialogueString = "And I... I can't even run my own decoration shop...";
                                break;
                            case 4:
                                dialogueString = "...";
                                // PortraitCry changes the image at step 4; step 7 resets it.
                                PortraitCry();
                                break;
                            case 5:
                                dialogueString = "Sorry, I'm just still a little down from my failure.";
                                break;
                            case 6:
                                dialogueString = "I just wanted to prove to my parents and friends that I could do it all on my own.";
                                break;
                            case 7:
                                dialogueString = "#?";
                                ResetPortrait();
                                break;
                            case 8:
                                dialogueString = "You really still think there's a chance for me, huh?";
                                break;
                            case 9:
                                dialogueString = "I guess I need to keep my chin up... And try harder!";
                                break;
                            case 10:
                                dialogueString = "#moveLeft";
                                break;
                            case 11:
                                dialogueString = "Okay, " + N() + ". I'll design the best decoration shop that I can!";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(11);
                                GameScript.cutsceneLevel[13] = 1; // Mel's 2nd cutscene

                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'm going to give it my all with this shop.";
                                break;
                            case 1:
                                dialogueString = "Tomorrow, I'll have a brand new Blueprint for you!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + "!";
                                break;
                            case 1:
                                dialogueString = "I stayed up super late last night working on this new Blueprint.";
                                break;
                            case 2:
                                dialogueString = "No matter how badly I failed before, I'm not going to let that stop me from succeeding.";
                                break;
                            case 3:
                                dialogueString = "Winners are just losers who never stop trying!";
                                break;
                            default:
                                dialogueString = "*";

                                Unlock(171); // Decoration Blueprint
                                LVLUP();

                                STL(13);
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "This is going to be the best decoration shop ever!!!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Mel", GameScript.tdc);
                        break;
                }

                break;

            // Maximilian has index 11.
            case "Maximilian":
                curTownsfolk = 11;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "#faceDown";
                                break;
                            case 1:
                                dialogueString = "#!";
                                break;
                            case 2:
                                dialogueString = "Oh. Hey there.";
                                break;
                            case 3:
                                dialogueString = "#moveDown";
                                break;
                            case 4:
                                dialogueString = "#moveDown";
                                break;
                            case 5:
                                dialogueString = "Are you here to play some Tarott Monster?";
                                break;
                            case 6:
                                dialogueString = "#?";
                                break;
                            case 7:
                                dialogueString = "Huh? You don't know what Tarott Monster is?";
                                break;
                            case 8:
                                dialogueString = "...";
                                break;
                            case 9:
                                dialogueString = "It's only the greatest card game in all of Solemn.";
                                break;
                            case 10:
                                dialogueString = "#moveUp";
                                break;
                            case 11:
                                dialogueString = "Once the Dark Wizard was defeated, all of his monsters were sealed away into these cards.";
                                break;
                            case 12:
                                dialogueString = "#faceLeft";
                                break;
                            case 13:
                                dialogueString = "People from all over Solemn collect these cards and duel with them.";
                                break;
                            case 14:
                                dialogueString = "#faceDown";
                                break;
                            case 15:
                                dialogueString = "...And I'm the best Tarott Monster duelist there is!";
                                break;
                            case 16:
                                dialogueString = "#moveDown";
                                break;
                            case 17:
                                dialogueString = "The name's Maximilian, by the way.";
                                break;
                            case 18:
                                dialogueString = "#?";
                                break;
                            case 19:
                                dialogueString = N() + " is a cool name. It's nice to meet you.";
                                break;
                            case 20:
                                dialogueString = "Here, why don't you take this card to start your collection?";
                                break;
                            // Default returns "#unlock" rather than "*", and runs Unlock, LVLUP,
                            // STL and cutsceneLevel[14] on every call past step 20.
                            default:
                                dialogueString = "#unlock";
                                Unlock(1000); // Monster Card

                                LVLUP();

                                STL(3);

                                GameScript.cutsceneLevel[14] = 1;
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I've never been defeated in a game of Tarott Monster.";
                                break;
                            case 1:
                                dialogueString = "I always come in FIRST PLACE at the yearly tournament.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 3:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "I overheard some people at the Card Shop today talking about you.";
                                break;
                            case 2:
                                dialogueString = "Is it true you're the Hero of Solemn?";
                                break;
                            case 3:
                                dialogueString = "#!";
                                break;
                            case 4:
                                dialogueString = "Wow... You're the reason we all get to play Tarott Monster!";
                                break;
                            case 5:
                                dialogueString = "If it wasn't for you, all of these monsters would still be roaming around...";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(5);

                                break;
                        }

                        break;

                    case 4:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I like to travel a lot.";
                                break;
                            case 1:
                                dialogueString = "Seeing different towns, dueling other Tarott Monster players...";
                                break;
                            case 2:
                                dialogueString = "...Trying to find a date...";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 5:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "When I'm not playing Tarott Monster I like to write poetry.";
                                break;
                            case 1:
                                dialogueString = "I can be quite romantic, you know.";
                                break;
                            case 2:
                                dialogueString = "One day I'll find my special person... Have you found your special person yet?";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(7);

                                break;
                        }

                        break;

                    case 6:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I'm not sure what I'm going to do today.";
                                break;
                            case 1:
                                dialogueString = "Things have been kind of slow at the Card Shop.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 7:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = N() + "!";
                                break;
                            case 1:
                                dialogueString = "I need help with something.";
                                break;
                            case 2:
                                dialogueString = "I'm writing a poem but I can't come up with a good compliment.";
                                break;
                            case 3:
                                dialogueString = "What do you think? What's another word for \"Pretty\"?";
                                break;
                            case 4:
                                // "#input_Poem0" goes with poemString[0], read back at stage 8;
                                // Poem1 and Poem2 fill index 1 and 2 in the same way.
                                dialogueString = "#input_Poem0";
                                LVLUP();

                                STL(9);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 8:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = GameScript.poemString[0] + "... That's a good word!";
                                break;
                            case 1:
                                dialogueString = "Thanks for your help, " + N() + ".";
                                break;
                            case 2:
                                dialogueString = "It's not easy writing poems... But I like a good challenge!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 9:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Last year at the Tarott Monster tournament I faced a tough opponent.";
                                break;
                            case 1:
                                dialogueString = "It was a Gobby player. He had so many good strategies!";
                                break;
                            case 2:
                                dialogueString = "Luckily I managed to end the duel in a tie.";
                                break;
                            case 3:
                                dialogueString = "I've never seen such skill before. I hope we duel again one day...";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(11);

                                break;
                        }

                        break;

                    case 10:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I think I might try some of the casino games today.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 11:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "I need help again with another word.";
                                break;
                            case 2:
                                dialogueString = "The last word you gave me was " + GameScript.poemString[0] + "...";
                                break;
                            case 3:
                                dialogueString = "Well, I need something that's actually " + GameScript.poemString[0] + "!";
                                break;
                            case 4:
                                dialogueString = "What do you think?";
                                break;
                            case 5:
                                dialogueString = "#input_Poem1";
                                LVLUP();

                                STL(13);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 12:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = GameScript.poemString[1] + "... Of course!";
                                break;
                            case 1:
                                dialogueString = "When this poem's finished, it could be my best work!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 13:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "So... How's life after saving the world?";
                                break;
                            case 1:
                                dialogueString = "I'm sure you miss the excitement of adventure.";
                                break;
                            case 2:
                                dialogueString = "#?";
                                break;
                            case 3:
                                dialogueString = "Oh... You can't remember much from before?";
                                break;
                            case 4:
                                dialogueString = "Well at least you can rest easy knowing you'll never see the Dark Wizard again.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(15);

                                break;
                        }

                        break;

                    case 14:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I can't decide if I should include Wyvern in my Tarott Monster deck.";
                                break;
                            case 1:
                                dialogueString = "It has high Attack Points, but low Health Points. Hmm...";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 15:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Okay, I'm almost done with my poem.";
                                break;
                            case 1:
                                dialogueString = "I'm actually writing it for a special person I met!";
                                break;
                            case 2:
                                dialogueString = "Hmm... Could you help me out with one last word?";
                                break;
                            case 3:
                                dialogueString = "I need something that smells good.";
                                break;
                            case 4:
                                dialogueString = "What do you think?";
                                break;
                            case 5:
                                dialogueString = "#input_Poem2";
                                LVLUP();

                                STL(17);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 16:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = GameScript.poemString[2] + "... I can't believe I didn't think of that!";
                                break;
                            case 1:
                                dialogueString = "This poem is going to be my best work.";
                                break;
                            case 2:
                                dialogueString = "Tomorrow I'm going to give it to the special person I met!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 17:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "嘿 ， " + N() + ".";
                                break;
                            case 1:
                                dialogueString = "I decided to come see " + TN() + " since everyone keeps talking about it!";
                                break;
                            case 2:
                                dialogueString = "Also, the special person that I met lives here!";
                                break;
                            case 3:
                                dialogueString = "...";
                                break;
                            case 4:
                                dialogueString = "So, without further ado...";
                                break;
                            case 5:
                                dialogueString = "Here's my poem that I wrote for you, " + N() + "!";
                                break;
                            case 6:
                                // This line joins all three poem words, so it needs stages 7, 11
                                // and 15 to have filled them. Empty slots would show as gaps.
                                dialogueString = "\"You are " + GameScript.poemString[0] + " like " + GameScript.poemString[1] + ". You are one of a kind because you smell like " + GameScript.poemString[2] + ".\"";
                                break;
                            case 7:
                                dialogueString = "Well? What do you think?";
                                break;
                            case 8:
                                dialogueString = "I know we met not too long ago but...";
                                break;
                            case 9:
                                dialogueString = "You're really easy to open up to. I want us to hang out more!";
                                break;
                            case 10:
                                dialogueString = "So? What do you think!?";
                                break;
                            default:
                                dialogueString = "*";

                                Unlock(131);

                                LVLUP();

                                STL(18);

                                break;
                        }

                        break;

                    case 18:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "\"You are " + GameScript.poemString[0] + " like " + GameScript.poemString[1] + ". You are one of a kind because you smell like " + GameScript.poemString[2] + ".\"";
                                break;
                            case 1:
                                dialogueString = "I'm really proud of this one!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 19:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "This house is cool.";
                                break;
                            case 1:
                                dialogueString = "Hey! Maybe I can get the other Townsfolk to play Tarott Monster!";
                                break;
                            case 2:
                                dialogueString = "It would be so cool to have a big tournament one day.";
                                break;
                            default:
                                dialogueString = "*";

                                LVLUP();

                                STL(21);

                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Maximilian", GameScript.tdc);
                        break;
                }

                break;

            // Iris has index 12. Steps 1 to 4 return the empty string, so there are no lines to
            // show for them; neither stage raises.
            case "Iris":
                curTownsfolk = 12;

                switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = TN() + " is so beautiful.";
                                break;
                            case 1:
                                dialogueString = "";
                                break;
                            case 2:
                                dialogueString = "";
                                break;
                            case 3:
                                dialogueString = "";
                                break;
                            case 4:
                                dialogueString = "";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    case 2:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "";
                                break;
                            case 1:
                                dialogueString = "";
                                break;
                            case 2:
                                dialogueString = "";
                                break;
                            case 3:
                                dialogueString = "";
                                break;
                            case 4:
                                dialogueString = "";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Iris", GameScript.tdc);
                        break;
                }

                break;
            
			// Toad has index 30 and starts at stage 0.
			case "Toad":
				curTownsfolk = 30;
				
				switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 0:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "HELLOOOO there.";
                                break;
                            case 1:
                                dialogueString = "I'm Master Miner Toad, or as some people like to call me...";
                                break;
                            case 2:
                                dialogueString = "THE TOAD.";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(2);
                                break;
                        }

                        break;
						
					case 1:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Be careful in the Dust Caverns!";
                                break;
                            case 1:
                                dialogueString = "You don't wanna get WOMPED.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 2:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Well? Have you come across your first Womper yet?";
                                break;
                            case 1:
                                dialogueString = "Wompers are aggressive creatures that will BITE YOUR HEAD OFF.";
                                break;
                            case 2:
                                dialogueString = "Why do you think I wear a helmet? Hmmmmm!?";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(4);
                                break;
                        }

                        break;
						
					case 3:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I once saw a guy get eaten whole by a Womper.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 4:
						
				    	switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "People call me Toad but sometimes I feel more like Frog.";
                                break;
                            case 1:
                                dialogueString = "WIBBIT WIGGITY WOOO.";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(6);
                                break;
                        }

                        break;
						
					case 5:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "What do people call you!?";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 6:
						
					    switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Okay honestly what do you think of my mining gear?";
                                break;
                            case 1:
                                dialogueString = "Pretty sick, right!? Got these goggles for only fifteen Dewdroopies on the black market.";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(8);
                                break;
                        }

                        break;
						
					case 7:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Bap ba da dooo BOP.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					default:
						dialogueString = GetRandomText("Toad", GameScript.tdc);
						break;
				}
				
			break;
			
			// Olivia has index 31 and starts at stage 0.
			case "Olivia":
				curTownsfolk = 31;
				
				switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 0:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Hey there!";
                                break;
                            case 1:
                                dialogueString = "I'm Olivia. I tend to the Whirlybugs here in the Endless Forest.";
                                break;
                            case 2:
                                dialogueString = "Once they drop you off in the forest, you can leave by opening up your menu.";
                                break;
                            case 3:
                                dialogueString = "Just select \"Leave Forest\" and your Whirlybug will bring you back here!";
                                break;
                            case 4:
                                dialogueString = "...If you haven't gotten eaten yet.";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(2);
                                break;
                        }

                        break;

                    case 1:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "The Endless Forest can be very dangerous. Be careful in there!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;

                    default:
                        dialogueString = GetRandomText("Olivia", GameScript.tdc);
                        break;
                }
				
			break;
			
			// This resident is matched by a non-Latin name string; it uses index 27 and starts at
			// stage 0.
			case "沃兹沃斯镇长":
				curTownsfolk = 27;
				
				// print writes the length of townsfolkLevel to the Unity console on every call for
				// this resident.
				print("GameScript.townsfolkLevel: " + GameScript.townsfolkLevel.Length);
				
				switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 0:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Well hello there.";
                                break;
                            case 1:
                                dialogueString = "My name is Wadsworth. I'm the mayor of Port City Deluca!";
                                break;
                            case 2:
                                dialogueString = "You must be " + N() + "，索伦的英雄。";
                                break;
                            case 3:
                                dialogueString = "Hmm? How did I know that you're the hero?";
                                break;
                            case 4:
                                dialogueString = "Just look at you! That heroic smile... Those fierce eyes... That confidence in your step...";
                                break;
                            case 5:
                                dialogueString = "Ahh I'm just kidding, we met while you were on your quest to defeat the Dark Wizard!";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								// STL(1) follows a rise to stage 1, so it names the stage just
								// reached.
								STL(1);
                                break;
                        }

                        break;
						
					case 1:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "As you can probably tell, Deluca isn't the same city it used to be.";
                                break;
                            case 1:
                                dialogueString = "This was once the great Port City, a center for commerce and fun attractions!";
                                break;
                            case 2:
                                dialogueString = "That darn Dark Wizard really destroyed everything...";
                                break;
                            case 3:
                                dialogueString = "Hmm...";
                                break;
                            case 4:
                                dialogueString = "Hey! Maybe you could help out with the restoration process!";
                                break;
                            case 5:
                                dialogueString = "Feel free to donate all of your hard earned Dewdrops!";
                                break;
                            case 6:
                                // This step returns an empty line while raising the stage; even
                                // stages here also use the empty string instead of "*" in default.
                                dialogueString = string.Empty;
								LVLUP();

								STL(3);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 2:
						
						switch (GameScript.tdc)
                        {
							case 0:
                                dialogueString = "The donation box is just down those steps.";
                                break;
                            case 1:
                                dialogueString = "Your Dewdrops and materials will help restore Deluca to its former glory!";
                                break;
                            default:
                                dialogueString = string.Empty;
                                break;
                        }

                        break;
						
					case 3:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Deluca used to be the best tourist attraction in all of Solemn.";
                                break;
                            case 1:
                                dialogueString = "We had a Pet Shop, a Tarott Monster Shop, and an Auction House!";
                                break;
                            case 2:
                                dialogueString = "If you would hurry up with your donations, maybe we can have those nice things again.";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(5);
                                break;
                        }

                        break;
						
					case 4:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I could use a couple thousand Dewdrops right about now.";
                                break;
                            case 1:
                                dialogueString = "Don't tell anyone this, but I'm drowning in debt!";
                                break;
                            default:
                                dialogueString = string.Empty;
                                break;
                        }

                        break;
						
					case 5:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I come from a long line of mayors.";
                                break;
                            case 1:
                                dialogueString = "Deluca was actually founded by my ancestors many decades ago.";
                                break;
                            case 2:
                                dialogueString = "They were a bunch of mayors.";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(7);
                                break;
                        }

                        break;
						
					case 6:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Oh? You're the " + Title() + "的" + TN() + "?";
                                break;
                            default:
                                dialogueString = string.Empty;
                                break;
                        }

                        break;
						
					case 7:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I didn't always want to be a mayor, you know.";
                                break;
                            case 1:
                                dialogueString = "When I was a child I wanted to be a Cheesemaker.";
                                break;
                            case 2:
                                dialogueString = "It's a shame this is a fishing city and not a cheese city.";
                                break;
                            case 3:
                                dialogueString = "By the way, I can't stand the smell of fish!";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(9);
                                break;
                        }

                        break;
						
					case 8:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Yes... Cheesemaker Wadsworth. It has a nice ring to it.";
                                break;
                            default:
                                dialogueString = string.Empty;
                                break;
                        }

                        break;
						
					case 9:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Have you tried out Deluca's famous Casino?";
                                break;
                            case 1:
                                dialogueString = "Gambling is a healthy hobby and you should do it every day.";
                                break;
                            case 2:
                                dialogueString = "...But only at Deluca's Casino!";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(11);
                                break;
                        }

                        break;
						
					case 10:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Me? Oh I gamble with much more than just Dewdrops and Deluca Coins.";
                                break;
                            default:
                                dialogueString = string.Empty;
                                break;
                        }

                        break;
						
					case 11:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Sometimes I get naked and sun bathe on the pier when no one is around.";
                                break;
                            case 1:
                                dialogueString = "Getting the proper amount of sunlight is essential to having good skin.";
                                break;
                            case 2:
                                dialogueString = "Would you care to join me sometime?";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(13);
                                break;
                        }

                        break;
						
					case 12:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Bodies come in all shapes and sizes. I am of the thin and sickly type.";
                                break;
                            default:
                                dialogueString = string.Empty;
                                break;
                        }

                        break;
						
					default:
						dialogueString = GetRandomText("沃兹沃斯镇长", GameScript.tdc);
						break;
				}
				
			break;
			
			// Corvus has index 35.
			case "Corvus":
				curTownsfolk = 35;
				
				switch (GameScript.townsfolkLevel[curTownsfolk])
                {
                    case 0:

                        switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Well look who it is...";
                                break;
                            case 1:
                                dialogueString = "It's always good to see an old friend.";
                                break;
                            case 2:
                                dialogueString = "If you want me to forge another Magic Sword, I cannot do that.";
                                break;
                            case 3:
                                dialogueString = "Master Blacksmiths can only craft a weapon of that power once in a lifetime.";
                                break;
                            case 4:
                                dialogueString = "#?";
                                break;
                            case 5:
                                dialogueString = "Huh? You used your Magic Sword to slay the Dark Wizard?";
                                break;
                            case 6:
                                dialogueString = "That is great news! It seems I had a hand in saving the world then, hmm?";
                                break;
                            default:
                                dialogueString = "*";
								LVLUP();

								STL(2);
                                break;
                        }

                        break;
						
					case 1:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Oh? Your memory was lost upon defeating the Dark Wizard?";
                                break;
                            case 1:
                                dialogueString = "You do seem a little different than the last time you were here.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 2:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Old Phoenix over there just sleeps all day and night. We don't really get out much anymore.";
                                break;
                            case 1:
                                dialogueString = "You don't remember her, but... If she ever wakes up, she would definitely remember you!";
                                break;
                            case 2:
                                dialogueString = "You're still the only human that she ever liked, you know.";
                                LVLUP();

								STL(4);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 3:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Oh? You're building a town called " + TN() + " now?";
                                break;
                            case 1:
                                dialogueString = "The once great hero now chops trees. Hah!";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 4:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "Crafting your Magic Sword was the peak of my abilities.";
                                break;
                            case 1:
                                dialogueString = "Nowaways I just keep the forge clean and try to stay in good health.";
                                break;
                            case 2:
                                dialogueString = "What do you do now? What does a hero do after saving the world?";
                                break;
                            case 3:
                                dialogueString = "Ho ho ho!";
                                LVLUP();

								STL(6);
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					case 5:
						
						switch (GameScript.tdc)
                        {
                            case 0:
                                dialogueString = "I wish I was there to witness you wield the Magic Sword against the Dark Wizard.";
                                break;
                            case 1:
                                dialogueString = "What a battle that must have been.";
                                break;
                            default:
                                dialogueString = "*";
                                break;
                        }

                        break;
						
					default:
						dialogueString = GetRandomText("Corvus", GameScript.tdc);
						break;
				}
				
			break;

            // These three names only break here. Their lines come from the checks after this
            // switch, so the line stays empty here.
            case "Gobby":
            case "戈比旅者":
            case "戈比商人":
				break;

            // Any name with no branch gets a two-line placeholder and does not change curTownsfolk
            // from 0.
            default:
                switch (GameScript.tdc)
                {
                    case 0:
                        dialogueString = "Hello. This is a generic dialogue blurp.";
                        break;
                    case 1:
                        dialogueString = "Wow, you're really THE " + N() + "?";
                        break;
                    default:
                        dialogueString = "*";
                        break;
                } 

                break;
        }
		
		// Gobbys
		
		if (name == "戈比旅者")
		{
			// This Gobby uses index 25. Only stage 0 has a line; any other stage returns the empty
			// string.
			curTownsfolk = 25;
			
			if (GameScript.townsfolkLevel[curTownsfolk] == 0)
			{
				switch (GameScript.tdc)
                {
                    case 0:
                        dialogueString = "WAGGA SHOOGY.";
						break;
					default:
						dialogueString = "*";
						// GobbyReward runs on every call from step 1 onward while this stage is 0.
						// Nothing here raises the stage.
						GobbyReward();
                        break;
                }
			}
		}
		
		if (name == "戈比商人")
		{
			// This Gobby uses index 26, with the same stage 0 rule as above.
			curTownsfolk = 26;
			
			if (GameScript.townsfolkLevel[curTownsfolk] == 0)
			{
				switch (GameScript.tdc)
                {
                    case 0:
                        dialogueString = "GOBGOB GABOOGY";
						break;
					default:
						dialogueString = "*";
						GobbyReward();
                        break;
                }
			}
		}
		
		if (name == "Gobby")
		{
			// "Gobby" uses index 24, with the same stage 0 rule.
			curTownsfolk = 24;
			
			if (GameScript.townsfolkLevel[curTownsfolk] == 0)
			{
				switch (GameScript.tdc)
                {
                    case 0:
                        dialogueString = "POOGY WOOGY.";
						break;
					default:
						dialogueString = "*";
						GobbyReward();
                        break;
                }
			}
		}

        // The counter moves forward even when the line is empty or "*", so each call is one step
        // whatever it returned.
        GameScript.tdc++;

        return dialogueString;
    }
}
