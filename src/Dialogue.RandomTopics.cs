/*
 * Builds one step of idle chatter for a named townsperson. GetRandomText maps the speaker's name
 * to a fixed slot number and stores it in curTownsfolk. It then reads GameScript.townsfolkTalkedTo
 * at that slot to get the topic that person is on, and tdc picks the line within that topic. Once
 * tdc passes a topic's last line, the method returns "*", sets the slot's topic back to 0 and
 * writes the slot into GameScript.townsfolkToAddHeartEXP; a few topics also call GiveRandomItem at
 * that point. Because that reset changes state kept outside this class, the result for a given tdc
 * depends on what earlier calls already did.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using TMPro;

public partial class Dialogue : MonoBehaviour {
	
	/// <summary>
	/// Returns the text for step tdc of the speaker's current topic. It returns string.Empty when
	/// the name matches no branch or the step has no line. Names are compared with ==, which for
	/// strings is ordinal and case-sensitive, so "willow" or "Willow " falls through every branch.
	/// Example: name "Willow" with townsfolkTalkedTo[1] == 2 gives the first line at tdc 0 and the
	/// second at tdc 1. At tdc 2 it returns "*", sets townsfolkTalkedTo[1] to 0 and sets
	/// townsfolkToAddHeartEXP to 1.
	/// </summary>
	public string GetRandomText(string name, int tdc) {
		
		// Starting from string.Empty means that any path which assigns nothing returns an empty
		// string rather than null. Those paths are an unknown name, a topic value with no matching
		// case, and any step other than 0 on topic 0.
		string returnString = string.Empty;
		
		// Cleared before the name checks, so an unmatched name leaves curTownsfolk at 0 instead of
		// the previous speaker's slot. No branch below assigns slot 0, so 0 after this method
		// means no speaker matched.
		curTownsfolk = 0;
		
                // Slot 1. Willow's switch lists topics 0 to 30 and has no default. A topic value
                // above 30 or below 0 therefore returns string.Empty for every step and is never
                // reset here, so such a value stays in place across calls.
                if (name == "Willow") {                        
                        
                        // Every later read and write in this branch goes through curTownsfolk, so
                        // the slot number appears in this one assignment only.
                        curTownsfolk = 1;
                        
                        // The stored topic number selects the case. townsfolkTalkedTo must have an
                        // entry for every slot the branches use, up to 31 for Olivia, or this
                        // indexing fails before any text is chosen.
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                        
                                // Topic 0 is the resting state that every finished topic returns
                                // to. It has one line at step 0. Any other step, including
                                // negatives, leaves returnString empty and changes no state, so
                                // repeated calls after a topic ends keep returning string.Empty.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = TN() + "越来越漂亮了！";}
                                        break;
                                        
                                // Topic 1 has three lines, at steps 0, 1 and 2. The final else
                                // catches step 3 and every other value, negatives included. So a
                                // call with tdc -1 would end the topic at once and return "*".
                                case 1:
                                        
                                        if (tdc == 0) {returnString = "那天多亏你救了我，否则我就变成魔物的食物了。";}
                                        else if (tdc == 1) {returnString = "我在亚历山大城外，被那些凶狠的火蜥蜴攻击了。";}
                                        else if (tdc == 2) {returnString = "但它们在你的魔法剑的面前就是一些杂鱼而已！";}
                                        else {returnString = "*";
                                                // The topic is reset before "*" is returned, so the
                                                // next call for Willow lands in case 0. A repeated
                                                // call with tdc 3 then returns string.Empty instead
                                                // of ending the topic a second time and writing the
                                                // heart field again.
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                // Records which slot just finished a topic. Any
                                                // later topic end, for any speaker, overwrites this
                                                // field, so it holds only the most recent slot;
                                                // Willow writes 1 here.
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                        
                                // Topic 2 has two lines, so step 2 is the first ending step. Calls
                                // with tdc 0, 1 and 2 return the two lines and then "*", and only
                                // the third call changes state.
                                case 2:
                                        
                                        if (tdc == 0) {returnString = "听说夏天的时候会发生雷暴。";}
                                        else if (tdc == 1) {returnString = "希望我不会再被闪电打中……";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 3 has three lines at steps 0 to 2; step 3, or any value
                                // outside 0 to 2, returns "*" and resets slot 1 to topic 0.
                                case 3:
                                        
                                        if (tdc == 0) {returnString = "你知道或许索伦之外还存在其他世界么？";}
                                        else if (tdc == 1) {returnString = "探险者游遍天涯海角，却发现下方只是一片黑暗。";}
                                        else if (tdc == 2) {returnString = "下面会有什么呢……";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 4 builds its second line by appending text to the result
                                // of TN(). That call is made each time step 1 is requested, so its
                                // output is taken fresh on each call, not stored with the topic.
                                case 4:
                                        
                                        if (tdc == 0) {returnString = "我喜欢这些干净漂亮的东西。";}
                                        else if (tdc == 1) {returnString = TN()+"得到我的同意了。这东西看起来真的很棒！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                        
                                // Topic 5 has two lines. Step 2, or any value other than 0 and 1,
                                // ends it with the same reset and heart-field write as every other
                                // ending branch in Willow's switch.
                                case 5: // Herbs
                                        
                                        if (tdc == 0) {returnString = "药草用于治伤，蘑菇用于恢复法力。";}
                                        else if (tdc == 1) {returnString = "但是没有了魔物后，就没人用它们了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                        
                                // Topic 6 follows the two-line pattern: steps 0 and 1 return text
                                // and change nothing, and the first step past them ends the topic.
                                case 6: // Hunting

                                        if (tdc == 0) {returnString = "冒险中我用的弓和箭都不见了。";}
                                        else if (tdc == 1) {returnString = "你应该不记得了吧，我是很棒的弓箭手！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 7 has three lines. Its ending step is 3, one later than
                                // the two-line topics around it, so a caller stepping tdc upward
                                // needs four calls to reach "*".
                                case 7: // Best Buds
                                
                                        if (tdc == 0) {returnString = "你，我和道顿那时真是合作无间。";}
                                        else if (tdc == 1) {returnString = "你的魔法剑剑技和我的风魔法合力就可以打败任何怪物。";}
                                        else if (tdc == 2) {returnString = "道顿多多少少也帮上忙了。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 8 has two lines, ending at step 2.
                                case 8: // Deluca
                                        
                                        if (tdc == 0) {returnString = "港口城市德卢卡是一个美丽的地方。";}
                                        else if (tdc == 1) {returnString = "我喜欢聆听海浪和海鸥的声音！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 9 appends the result of N() to the end of its second line.
                                // The first line is a fixed literal.
                                case 9: // Heily Lifty
                                        
                                        if (tdc == 0) {returnString = "还记得道顿想要挥动那把巨剑的时候吗？";}
                                        else if (tdc == 1) {returnString = "他根本就举不起来！估计他只是想让你刮目相看而已，"+N();}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 10 has three lines at steps 0 to 2; the fourth call, at
                                // step 3, returns "*" and clears the topic.
                                case 10: // New Quests
                                        
                                        if (tdc == 0) {returnString = "城镇不再和以前一样放置任务板了。";}
                                        else if (tdc == 1) {returnString = "记得以前前往下一个小镇前我们都会把所有的任务一扫而光。";}
                                        else if (tdc == 2) {returnString = "你真是个热心肠！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 11 puts the result of TN() inside both of its lines. Each
                                // step makes its own TN() call, so the two lines are built
                                // independently of each other.
                                case 11: // Recovery
                                        
                                        if (tdc == 0) {returnString = "帮助你重建"+TN()+"真是好开心！";}
                                        else if (tdc == 1) {returnString = "你认为"+TN()+"会成为整个索伦人口最受欢迎的镇子吗？";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 12 has two lines, ending at step 2.
                                case 12: // Gobloids (Location)
                                        
                                        if (tdc == 0) {returnString = "戈比很可爱。我喜欢把它们拿起来转！";}
                                        else if (tdc == 1) {returnString = "不过戈比旅行者与商人未必会对此喜闻乐见……";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 13 has two lines, ending at step 2.
                                case 13: // Unknown Origin
                                        
                                        if (tdc == 0) {returnString = "说起来，我们都不知道黑暗巫师是从哪冒出来的。";}
                                        else if (tdc == 1) {returnString = "他到底是什么来路呢……";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 14 has three lines, with the result of N() placed before
                                // the closing mark of the middle one. It ends at step 3.
                                case 14: // Cooking
                                        
                                        if (tdc == 0) {returnString = "我就是学不会烹饪。";}
                                        else if (tdc == 1) {returnString = "我在酒馆里尝过你做的菜，你烹饪挺不错嘛，"+N()+"!";}
                                        else if (tdc == 2) {returnString = "也许你有一天也可以教我烹饪呢！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 15 has two lines, ending at step 2.
                                case 15: // Favorite Vegetable
                                        
                                        if (tdc == 0) {returnString = "你最喜欢的蔬菜是什么？";}
                                        else if (tdc == 1) {returnString = "我特别喜欢泡菜！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 16 has two lines, ending at step 2, the same shape as
                                // topic 15 just above it.
                                case 16: // Favorite Fruit
                                        
                                        if (tdc == 0) {returnString = "你最喜欢的水果是什么？";}
                                        else if (tdc == 1) {returnString = "李子和桃子到底哪个更好吃呢。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 17 has two lines. Dalton's topic 17 holds the same two
                                // strings as separate literals, so editing one leaves the other
                                // unchanged.
                                case 17: // Fishing
                                        
                                        if (tdc == 0) {returnString = "有一天我试着在港口城市德卢卡钓鱼。";}
                                        else if (tdc == 1) {returnString = "结果钓到了黏糊糊的八爪鱼！还挺可爱的！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 18 has two lines, ending at step 2. The same strings also
                                // appear under Dalton's topic 18.
                                case 18: // Snakepit
                                        
                                        if (tdc == 0) {returnString = "据说魔尘洞窟里栖息着一条巨蛇。";}
                                        else if (tdc == 1) {returnString = "…它还能满足人们的愿望！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 19 has three lines at steps 0 to 2, ending at 3.
                                case 19: // Forest
                                        
                                        if (tdc == 0) {returnString = "无尽森林简直是个大迷宫。";}
                                        else if (tdc == 1) {returnString = "进了那里想再出去的话只能沿原路走。";}
                                        else if (tdc == 2) {returnString = "不然的话就会永远迷失在其中！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 20 has three lines, ending at step 3.
                                case 20: // Floating Continent
                                        
                                        if (tdc == 0) {returnString = "索伦其实就是所说的漂浮大陆。";}
                                        else if (tdc == 1) {returnString = "有人相信这只是众多大陆中的一个！！！";}
                                        else if (tdc == 2) {returnString = "不过没有人离开索伦还回来了的。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 21 has four lines at steps 0 to 3, the most of any Willow
                                // topic. It ends only at step 4, so five calls are needed to reach
                                // "*".
                                case 21: // Boat
                                        
                                        if (tdc == 0) {returnString = "你还记得我们那天坐的那艘海盗船吗？";}
                                        else if (tdc == 1) {returnString = "在大湖中遨游的感觉太棒了！";}
                                        else if (tdc == 2) {returnString = "我们跟道顿说水里有鲨鱼，他都吓尿了…";}
                                        else if (tdc == 3) {returnString = "然后我就一把把他推了下去！！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 22 opens with a short line that appends the result of N(),
                                // followed by two fixed lines. It ends at step 3.
                                case 22: // House Decorations
                                        
                                        if (tdc == 0) {returnString = "嘿 ， "+N()+"!";}
                                        else if (tdc == 1) {returnString = "把我的房子装点地这么可爱，谢谢了！";}
                                        else if (tdc == 2) {returnString = "把这里装点成这样，我很喜欢。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 23 has two lines, ending at step 2.
                                case 23: // Dew Drops
                                        
                                        if (tdc == 0) {returnString = "有一次，有个戈比给我好几百个露珠用来交换胡萝卜。";}
                                        else if (tdc == 1) {returnString = "他可能以为那是稀有陨石了…";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 24 has two lines, ending at step 2.
                                case 24: // Lost
                                        
                                        if (tdc == 0) {returnString = "昨天我在无尽森林探险。";}
                                        else if (tdc == 1) {returnString = "我只是想多弄些木材，就差点迷路了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 25 has two lines; the second ends with the result of N()
                                // and a closing mark. It ends at step 2.
                                case 25: // Food
                                        
                                        if (tdc == 0) {returnString = "昨天晚上我在酒馆吃撑了。";}
                                        else if (tdc == 1) {returnString = "你烹饪的料理简直棒呆，"+N()+"!";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 26 starts its first line with the result of TN() and has
                                // three lines in all, ending at step 3.
                                case 26: // The Museum
                                        
                                        if (tdc == 0) {returnString = TN()+"的博物馆居然有这么多东西！";}
                                        else if (tdc == 1) {returnString = "竟然收集了这么多东西，太厉害了。";}
                                        else if (tdc == 2) {returnString = "劳拉的研究中也取得了很大进展！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 27 has two lines, ending at step 2.
                                case 27: // Nice Puzzles
                                        
                                        if (tdc == 0) {returnString = "道顿从杂货店里买来了一些很酷的玩意儿。";}
                                        else if (tdc == 1) {returnString = "我拿来了一些多余的砖头和木板，来试验一些蓝图！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 28 has a single line, so step 1 already ends it. This is
                                // the shortest topic shape: one call for the text and one for "*".
                                case 28: // Town Square
                                        
                                        if (tdc == 0) {returnString = "有时候我喜欢坐在镇广场放松。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 29 has two lines, ending at step 2.
                                case 29: // Constructing
                                        
                                        if (tdc == 0) {returnString = "你知道在走路的时候还可以冲刺吗？";}
                                        else if (tdc == 1) {returnString = "这样建造模式中也可以移动更快啦！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 30 is the highest case Willow handles. Its two lines
                                // differ from Dalton's topic 30, although topics 17 to 29 match
                                // between the two.
                                case 30: // Sowing Praise
                                        
                                        if (tdc == 0) {returnString = "你喜欢一次种植多种作物，还是一种呢？";}
                                        else if (tdc == 1) {returnString = "我喜欢一次种植各种不同作物。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                        }
                }
			
                else if (name == "Dalton") {
                        
                        // Slot 2. Unlike Willow's, Dalton's switch ends in a default. Any topic
                        // value not listed, meaning 31 upward or negative, still gets two lines
                        // and a proper ending instead of an endless empty string.
                        curTownsfolk = 2;
                        
                        // Same lookup as in Willow's branch, but at slot 2, so each speaker's
                        // topic progress is kept separately.
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic for Dalton: one line at step 0, empty for any
                                // other step, with no state change.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "再接再厉喔，"+N()+"!";}
                                	break;
                                        
                                // Topic 1 starts its first line with a fixed greeting joined to
                                // the result of N(). It has two lines and ends at step 2. Dudley's
                                // topic 1 carries the same two strings.
                                case 1: // Carrot Facts
                                        
                                        if (tdc == 0) {returnString = "嘿 ， "+N()+"。我想在不会被它们吓到的时候再种些庄稼。";}
                                        else if (tdc == 1) {returnString = "什么？喔，对了…你不记得胡萝卜事件了吧。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 2 has two lines, ending at step 2.
                                case 2:
                                        
                                        if (tdc == 0) {returnString = "有时在下雨的时候，我喜欢张着嘴站在外面。";}
                                        else if (tdc == 1) {returnString = "这样一整天就不用喝池塘里的水了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 3 has three lines at steps 0 to 2, ending at 3.
                                case 3:
                                        
                                        if (tdc == 0) {returnString = "你以前的魔法剑找到了吗？";}
                                        else if (tdc == 1) {returnString = "它比我的普通剑好太多了。";}
                                        else if (tdc == 2) {returnString = "啊，我又想去冒险了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 4 has one line, so the second call, with tdc 1, already
                                // returns "*" and resets slot 2.
                                case 4: // Different Walk
                                        
                                        if (tdc == 0) {returnString = "有时候我喜欢滚着前进而不是走路。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 5 has three lines, ending at step 3.
                                case 5: // Fall
                                        
                                        if (tdc == 0) {returnString = "还记得那天走着走着脚下的桥就塌了吗？";}
                                        else if (tdc == 1) {returnString = "我们去找黑暗巫师的时候，在德波罗斯山上爬的好高啊！";}
                                        else if (tdc == 2) {returnString = "还好最后一秒你抓住了我的手。你救了我的命！！！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 6 has three lines, ending at step 3.
                                case 6:
                                        
                                        if (tdc == 0) {returnString = "还记得德波罗斯女王授勋我们骑士的那天吗？";}
                                        else if (tdc == 1) {returnString = "我们花了整整三天来练剑！";}
                                        else if (tdc == 2) {returnString = "这条漂亮的绿头巾就是那时候得到的。我看起来很酷。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 7 has three lines, ending at step 3.
                                case 7: // Horses
                                        
                                        if (tdc == 0) {returnString = "我有点害怕马。";}
                                        else if (tdc == 1) {returnString = "人们说它们是很温和的动物，但是……";}
                                        else if (tdc == 2) {returnString = "我有次站在一匹马后面，不知怎么的它直接踢到我脸上了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 8 has four lines at steps 0 to 3, the same length as
                                // Willow's topic 21. It ends at step 4.
                                case 8: // Marshlands
                                        
                                        if (tdc == 0) {returnString = "我不想再去那片沼泽地了。";}
                                        else if (tdc == 1) {returnString = "你不记得了吧，我那个时候患上了沼泽水痘。";}
                                        else if (tdc == 2) {returnString = "满脸都是疹子。";}
                                        else if (tdc == 3) {returnString = "整张脸都长满了。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 9 has two lines, ending at step 2.
                                case 9: // Snakepit
                                        
                                        if (tdc == 0) {returnString = "魔尘洞窟太吓人了。你进去过吗？";}
                                        else if (tdc == 1) {returnString = "很显然里面栖息着一条大蛇。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 10 has three lines, ending at step 3.
                                case 10: // Dew Drops
                                        
                                        if (tdc == 0) {returnString = "富有的感觉太爽了。";}
                                        else if (tdc == 1) {returnString = "你能想象得到拥有一百万露珠的感觉吗？";}
                                        else if (tdc == 2) {returnString = "我想建造全索伦最大的黏糊果农场。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 11 has three lines, ending at step 3.
                                case 11:
                                        
                                        if (tdc == 0) {returnString = "我做过的任务里面最喜欢的就是在刀城捕猎蛇怪。";}
                                        else if (tdc == 1) {returnString = "本以为这座黄金之城会有数不清的英勇骑士和法师…";}
                                        else if (tdc == 2) {returnString = "结果接受这项挑战的只有我们！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 12 has a single line and ends at step 1.
                                case 12: // Incident
                                        
                                        if (tdc == 0) {returnString = "有次我摔下了悬崖。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 13 joins the result of N() into its first line and has
                                // three lines, ending at step 3.
                                case 13: // Pinch Me
                                        
                                        if (tdc == 0) {returnString = "嘿"+N()+"。我生气了。";}
                                        else if (tdc == 1) {returnString = "昨天，有只戈比跑到我身后，拍了拍我的肩膀！";}
                                        else if (tdc == 2) {returnString = "我回头的时候，他却扮了个鬼脸就跑了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 14 has three lines. Step 2 also calls
                                // Portrait("DaltonBigEyes") while setting the text, so that call
                                // happens every time step 2 is requested, before the string is
                                // returned. Steps 0 and 1 and the ending step make no Portrait
                                // call.
                                case 14:
                                        
                                        if (tdc == 0) {returnString = "我的身手还没生疏呢。";}
                                        else if (tdc == 1) {returnString = "如果黑暗巫师卷土重来，那我就拿他试试水！！！";}
                                        else if (tdc == 2) {returnString = "哇…那我也是索伦的大英雄了？"; Portrait("DaltonBigEyes");}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                case 15: // Bug
                                        
                                        if (tdc == 0) {returnString = "今天早上我站在屋顶上，将镇里所有的虫子都一览无余。";}
                                        else if (tdc == 1) {returnString = "不过在屋顶的时候，一只龙蜂蛰了我的屁股！";}
                                        else if (tdc == 2) {returnString = "然后我就摔了下来。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 16 returns string.Empty at steps 0 and 1, the same value
                                // an unmatched name produces. Step 2 ends it like any other
                                // two-line topic, including the reset and heart-field write.
                                case 16:
                                        
                                        if (tdc == 0) {returnString = "";}
                                        else if (tdc == 1) {returnString = "";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topics 17 to 29 repeat, word for word, the strings Willow uses
                                // for the same topic numbers. They are separate literals, so a
                                // change to one speaker's text must be made in both places to keep
                                // them alike.
                                case 17: // Fishing
                                        
                                        if (tdc == 0) {returnString = "有一天我试着在港口城市德卢卡钓鱼。";}
                                        else if (tdc == 1) {returnString = "结果钓到了黏糊糊的八爪鱼！还挺可爱的！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 18 has two lines, ending at step 2.
                                case 18: // Snakepit
                                        
                                        if (tdc == 0) {returnString = "据说魔尘洞窟里栖息着一条巨蛇。";}
                                        else if (tdc == 1) {returnString = "…它还能满足人们的愿望！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 19 has three lines, ending at step 3.
                                case 19: // Forest
                                        
                                        if (tdc == 0) {returnString = "无尽森林简直是个大迷宫。";}
                                        else if (tdc == 1) {returnString = "进了那里想再出去的话只能沿原路走。";}
                                        else if (tdc == 2) {returnString = "不然的话就会永远迷失在其中！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 20 has three lines, ending at step 3.
                                case 20: // Floating Continent
                                        
                                        if (tdc == 0) {returnString = "索伦其实就是所说的漂浮大陆。";}
                                        else if (tdc == 1) {returnString = "有人相信这只是众多大陆中的一个！！！";}
                                        else if (tdc == 2) {returnString = "不过没有人离开索伦还回来了的。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 21 has four lines, ending at step 4.
                                case 21: // Boat
                                        
                                        if (tdc == 0) {returnString = "你还记得我们那天坐的那艘海盗船吗？";}
                                        else if (tdc == 1) {returnString = "在大湖中遨游的感觉太棒了！";}
                                        else if (tdc == 2) {returnString = "我们跟道顿说水里有鲨鱼，他都吓尿了…";}
                                        else if (tdc == 3) {returnString = "然后我就一把把他推了下去！！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 22 has three lines, ending at step 3.
                                case 22: // House Decorations
                                        
                                        if (tdc == 0) {returnString = "嘿 ， "+N()+"!";}
                                        else if (tdc == 1) {returnString = "把我的房子装点地这么可爱，谢谢了！";}
                                        else if (tdc == 2) {returnString = "把这里装点成这样，我很喜欢。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 23 has two lines, ending at step 2.
                                case 23: // Dew Drops
                                        
                                        if (tdc == 0) {returnString = "有一次，有个戈比给我好几百个露珠用来交换胡萝卜。";}
                                        else if (tdc == 1) {returnString = "他可能以为那是稀有陨石了…";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 24 has two lines, ending at step 2.
                                case 24: // Lost
                                        
                                        if (tdc == 0) {returnString = "昨天我在无尽森林探险。";}
                                        else if (tdc == 1) {returnString = "我只是想多弄些木材，就差点迷路了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 25 has two lines, ending at step 2.
                                case 25: // Food
                                        
                                        if (tdc == 0) {returnString = "昨天晚上我在酒馆吃撑了。";}
                                        else if (tdc == 1) {returnString = "你烹饪的料理简直棒呆，"+N()+"!";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 26 has three lines, ending at step 3.
                                case 26: // The Museum
                                        
                                        if (tdc == 0) {returnString = TN()+"的博物馆居然有这么多东西！";}
                                        else if (tdc == 1) {returnString = "竟然收集了这么多东西，太厉害了。";}
                                        else if (tdc == 2) {returnString = "劳拉的研究中也取得了很大进展！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 27 has two lines, ending at step 2.
                                case 27: // Nice Puzzles
                                        
                                        if (tdc == 0) {returnString = "道顿从杂货店里买来了一些很酷的玩意儿。";}
                                        else if (tdc == 1) {returnString = "我拿来了一些多余的砖头和木板，来试验一些蓝图！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 28 has one line, ending at step 1.
                                case 28: // Town Square
                                        
                                        if (tdc == 0) {returnString = "有时候我喜欢坐在镇广场放松。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 29 has two lines, ending at step 2.
                                case 29: // Constructing
                                        
                                        if (tdc == 0) {returnString = "你知道在走路的时候还可以冲刺吗？";}
                                        else if (tdc == 1) {returnString = "这样建造模式中也可以移动更快啦！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 30 is where Dalton's lines part from Willow's. It has two
                                // lines and ends at step 2.
                                case 30: // Sowing Praise
                                        
                                        if (tdc == 0) {returnString = "在粮食作物的上下都不放东西是个不错的联系。";}
                                        else if (tdc == 1) {returnString = "它会阻止它们生长！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Catches every topic value without its own case, including
                                // 16-style gaps if cases are removed. Example:
                                // townsfolkTalkedTo[2] == 45 gives the first line at tdc 0, the
                                // second at tdc 1 and "*" at tdc 2, resetting slot 2 to 0.
                                default: // After 30
                                        
                                        if (tdc == 0) {returnString = "总有一天我要和你一样，"+N()+"!";}
                                        else if (tdc == 1) {returnString = "你觉得会有人们仰慕我的那一天吗！？";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }
			
                else if (name == "Dudley") {
                        
                        // Slot 3. Only topics 0 and 1 have their own cases; 2 and up, and
                        // negatives, all share the one-line default.
                        curTownsfolk = 3;
                        
                        // Reads slot 3's topic; this index is separate from Dalton's slot 2 even
                        // though the two branches share text.
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic, with the same line as Dalton's topic 0. It
                                // returns text only at step 0 and changes no state.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "再接再厉喔，"+N()+"!";}
                                        break;
                                        
                                // The same two lines as Dalton's topic 1, ending at step 2.
                                case 1: // Carrot Facts
                                        
                                        if (tdc == 0) {returnString = "嘿 ， "+N()+"。我想在不会被它们吓到的时候再种些庄稼。";}
                                        else if (tdc == 1) {returnString = "什么？喔，对了…你不记得胡萝卜事件了吧。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Any other topic gives one line that starts with the result of
                                // TN(). Step 1 or any other non-zero step ends it.
                                default:
                                        if (tdc == 0) {returnString = TN()+"看起来真不错。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }
			
                else if (name == "Laura") {
                        
                        // Slot 4. Only topic 0 and a default exist, so every non-zero topic value
                        // behaves the same.
                        curTownsfolk = 4;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic: one line at step 0, empty otherwise, no reset.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "多谢你的帮助！";}
                                	break;
                                
                                // Any non-zero topic: one line led by the result of TN(), then "*"
                                // from step 1 on. Example: topic 7 and tdc 1 set slot 4 back to 0
                                // and townsfolkToAddHeartEXP to 4.
                                default:
                                        
                                        if (tdc == 0) {returnString = TN()+"嗯…我得再研究研究！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                	break;
                        }
                }
			
                else if (name == "Bubsy") {
                        
                        // Slot 5. The structure is a resting topic plus a single-line default, the
                        // same shape as Laura's.
                        curTownsfolk = 5;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "这座小镇…好多了。";}
                                        break;
                                
                                // Every non-zero topic gives one line and ends at step 1.
                                default:
                                        
                                        if (tdc == 0) {returnString = "没看到我正忙着吗？";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }
			
                else if (name == "Ash") {
                        
                        // Slot 6. Same two-case shape: resting line, then a one-line default.
                        curTownsfolk = 6;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "嗯…我的镐子扔哪去了…";}
                                        break;
                                
                                // Every non-zero topic gives one line, which appends the result of
                                // N(), and ends at step 1.
                                default:
                                        
                                        if (tdc == 0) {returnString = "喂，"+N()+"!";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }
			
                else if (name == "Lilith") {
                        
                        // Slot 7. Besides the resting topic and default, topic 1 has its own case
                        // with four steps before the end.
                        curTownsfolk = 7;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "总有一天我会控制住我的魔法…";}
                                        break;
                                        
                                // Topic 1's steps 0–3 return empty strings; step 4 or later ends it.
                                case 1:
                                        
                                        if (tdc == 0) {returnString = "";}
                                        else if (tdc == 1) {returnString = "";}
                                        else if (tdc == 2) {returnString = "";}
                                        else if (tdc == 3) {returnString = "";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topics other than 0 and 1 give one line and end at step 1.
                                default:
                                        
                                        if (tdc == 0) {returnString = "谢谢你相信我！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }
			
                else if (name == "Zana") {
                        
                        // Slot 8. Resting topic plus a one-line default.
                        curTownsfolk = 8;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                        
                                        if (tdc == 0) {returnString = "在这里能得到别人的认可真是太好了。";}
                                break;
                                
                                // Every non-zero topic gives one line and ends at step 1,
                                // resetting slot 8.
                                default:
                                        
                                        if (tdc == 0) {returnString = "我…我感觉自己逐渐适应这里了！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                break;
                        }
                }
			
                else if (name == "Terric") {
                        
                        // Slot 9. Resting topic plus a one-line default.
                        curTownsfolk = 9;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                
                                        if (tdc == 0) {returnString = "我会守护这里，不让任何魔物接近的！";}
                                break;
                                
                                // Every non-zero topic gives one line and ends at step 1,
                                // resetting slot 9.
                                default:
                                
                                        if (tdc == 0) {returnString = "今天也是个好日子啊，大英雄！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                break;
                        }
                }
                
                else if (name == "Mel") {
                        
                        // Slot 10. Resting topic plus a one-line default.
                        curTownsfolk = 10;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                
                                        if (tdc == 0) {returnString = "放松的时候你都会做些什么呢？";}
                                break;
                                
                                // Every non-zero topic gives one line, which begins with the
                                // result of N(), and ends at step 1.
                                default:
                                
                                        if (tdc == 0) {returnString = N()+"！多亏了你，我的店生意很不错！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                break;
                        }
                }
                
                else if (name == "Maximilian") {
                        
                        // Slot 11. Resting topic plus a one-line default.
                        curTownsfolk = 11;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                
                                        if (tdc == 0) {returnString = "回头见！";}
                                break;
                                
                                // Every non-zero topic gives one line, with the result of N()
                                // after the greeting, and ends at step 1.
                                default:
                                
                                        if (tdc == 0) {returnString = "嘿 ， "+N()+"。我在酝酿新诗！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                break;
                        }
                }
                
                else if (name == "Iris") {
                        
                        // Slot 12. Iris and the Stranger branch below use identical strings and
                        // differ only in the slot they read and reset.
                        curTownsfolk = 12;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "再接再厉喔，"+N()+"！(Temporary Text)";}
                                	break;
                                
                                // Every non-zero topic gives one line led by the result of TN()
                                // and ends at step 1.
                                default:
                                        
                                        if (tdc == 0) {returnString = TN()+"看起来真不错。(Temporary Text)";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                	break;
                        }
                }
                
                else if (name == "Stranger") {
                        
                        // Slot 13, the last of the consecutive slots 1 to 13. The next branch
                        // jumps to 27, and no branch here assigns slots 14 to 26.
                        curTownsfolk = 13;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "再接再厉喔，"+N()+"！(Temporary Text)";}
                                	break;
                                
                                // Every non-zero topic gives one line and ends at step 1,
                                // resetting slot 13.
                                default:
                                        
                                        if (tdc == 0) {returnString = TN()+"看起来真不错。(Temporary Text)";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                	break;
                        }
                }
                
                else if (name == "沃兹沃斯镇长") {
                        
                        // Slot 27. This branch is matched by a name written in Chinese characters
                        // rather than Latin letters, so the caller must pass exactly that string
                        // for the topics below to be reached.
                        curTownsfolk = 27;
                        
                        // Reads slot 27's topic. Topics 1 to 10 have their own cases; 11 and up,
                        // and negatives, go to the default.
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic: one line at step 0, empty otherwise, no state
                                // change.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "新的一天，新的露珠。";}
                                        break;
                                        
                                case 1:
                                        // Random.Range with int arguments excludes the upper
                                        // bound, so the number shown is 3 to 150. It is re-rolled
                                        // on every call, so asking for step 0 twice can show two
                                        // different counts. The UnityEngine prefix is needed
                                        // because both System and UnityEngine define a Random type
                                        // and both namespaces are imported, which would make the
                                        // bare name ambiguous.
                                        if (tdc == 0) {returnString = "现在我有"+UnityEngine.Random.Range(3,151)+"露珠了。";}
                                        else if (tdc == 1) {returnString = "你有多少露珠？";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                        
                                case 2:
                                        // The inner quotes are escaped, so the returned line
                                        // contains literal double quotes around the Latin words.
                                        if (tdc == 0) {returnString = "这些该死的戈比让我一刻不得日光浴！";}
                                        else if (tdc == 1) {returnString = "对了，什么是\"Poogy Woogy\"?";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                        
                                // Topic 3 has two lines, ending at step 2.
                                case 3:
                                        if (tdc == 0) {returnString = "我不太喜欢钓鱼。";}
                                        else if (tdc == 1) {returnString = "又黏又滑的鱼太恶心了。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 4 has one line and ends at step 1.
                                case 4:
                                        
                                        if (tdc == 0) {returnString = "怎么样？考虑过日光浴了吗？";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 5 has three lines at steps 0 to 2 and ends at step 3.
                                case 5:
                                        if (tdc == 0) {returnString = "大英雄，今天肤色晒的很不错啊！";}
                                        else if (tdc == 1) {returnString = "你都不带上我去晒日光浴吗？";}
                                        else if (tdc == 2) {returnString = "还想瞒着我，怎么可能。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 6 has one line and ends at step 1.
                                case 6:
                                        
                                        if (tdc == 0) {returnString = "我陷入了绝望和欠债的深渊之中。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 7 has two lines, ending at step 2.
                                case 7:
                                        if (tdc == 0) {returnString = "你一直在捐款吧？";}
                                        else if (tdc == 1) {returnString = "德卢卡可不会自己修好的！";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 8 has two lines, ending at step 2.
                                case 8:
                                        if (tdc == 0) {returnString = "我还真没见到过那些戈比渔夫真的钓上过鱼。";}
                                        else if (tdc == 1) {returnString = "他们就一整天嘴角挂着傻笑站在那里。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 9's second line is a short English literal, not Chinese
                                // text like the first.
                                case 9:
                                        
                                        if (tdc == 0) {returnString = "我？开不开心？多谢你的关心！";}
                                        else if (tdc == 1) {returnString = "No.";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 10 has one line. Its ending step, tdc 1 or any non-zero
                                // value, also calls GiveRandomItem. The argument is "Wadsworth",
                                // not the string this branch matched on.
                                case 10:
                                        
                                        if (tdc == 0) {returnString = "港口城市德卢卡今天又是个好天气！今儿个真高兴！这个就送你了！";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                                                        // This call runs only on the ending step, after the
                                                        // topic is reset to 0 and the heart field is set.
                                                        // Another call with the same tdc then reaches case
                                                        // 0, which returns string.Empty, so the
                                                        // GiveRandomItem call is not repeated.
                                                        GiveRandomItem ("Wadsworth");
                                        }
                                        break;
                                
                                // Topics 11 and up give one line, ending at step 1.
                                default:
                                        
                                        if (tdc == 0) {returnString = "Deluca is looking better everyday thanks to you.(Temporary Text)";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }

                else if (name == "Hamilton") {
                        
                        // Slot 28. Topics 1 to 7 have their own cases; everything else uses the
                        // one-line default.
                        curTownsfolk = 28;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic: one line at step 0, empty otherwise.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "你可是一个很酷的大英雄，知道吗？";}
                                        break;
                                        
                                // Topics 1 and 2 share the same first line and differ only in the
                                // second. A player reaching both sees an identical opening twice.
                                case 1:
                                        if (tdc == 0) {returnString = "来这座城市的猪人并不多。";}
                                        else if (tdc == 1) {returnString = "我喜欢偷偷摸摸地靠近旅客，装作自己是头疯猪！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 2 has two lines, ending at step 2.
                                case 2:
                                        if (tdc == 0) {returnString = "来这座城市的猪人并不多。";}
                                        else if (tdc == 1) {returnString = "我喜欢偷偷摸摸地靠近旅客，大声哼哼吓他们！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 3 has two lines, ending at step 2.
                                case 3:
                                        if (tdc == 0) {returnString = "我？未来的计划？";}
                                        else if (tdc == 1) {returnString = "嗯…或许就留在德卢卡，在赌场大赚一笔！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 4 has one line and ends at step 1.
                                case 4:
                                        if (tdc == 0) {returnString = "有多的德卢卡硬币吗？我快用光了。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 5 has three lines, ending at step 3.
                                case 5:
                                        if (tdc == 0) {returnString = "所以像你这样的大英雄闲暇时间都是干嘛的？";}
                                        else if (tdc == 1) {returnString = "哈？市民们让你砍树挖矿！？";}
                                        else if (tdc == 2) {returnString = "他们竟然让你去工作！";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 6 has two lines, ending at step 2.
                                case 6:
                                        if (tdc == 0) {returnString = "嗨，大英雄！";}
                                        else if (tdc == 1) {returnString = "今天打算干嘛呢？";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 7 has two lines. Its ending step, 2, also calls
                                // GiveRandomItem("Hamilton") after the reset and heart-field
                                // write.
                                case 7:
                                        if (tdc == 0) {returnString = "耶！昨晚在赌场赚了笔大的！";}
                                        else if (tdc == 1) {returnString = "这个礼物就送你了。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                                        	// Because the topic is already 0 when this runs, only
                                        	// the first call that reaches the ending step makes
                                        	// the GiveRandomItem call.
                                        	GiveRandomItem ("Hamilton");
                                        }
                                        break;
                                
                                // Topics 8 and up give one line and end at step 1.
                                default:
                                        if (tdc == 0) {returnString = "切…德卢卡硬币全用光了。";}
                                        else {returnString = "*";
                                                GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }
                
                else if (name == "Toad") {
                        
                        // Slot 30. Topics 1 to 9 have their own cases; 10 and up fall to the
                        // default.
                        curTownsfolk = 30;
                        
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic: one line at step 0, empty otherwise.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "打起精神。挖矿时间到！";}
                                	break;
                                
                                // Topic 1 has two lines, ending at step 2.
                                case 1:
                                        if (tdc == 0) {returnString = "你~们~想要知道个大秘密吗？";}
                                        else if (tdc == 1) {returnString = "人们都以为魔尘矿井里有一条超级吓人的大蛇！";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 2 has one line, ending at step 1. The default at the end
                                // of this switch returns the same text.
                                case 2:
                                        if (tdc == 0) {returnString = "我的爱好就是挖矿，跑步和石头。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 3 has two lines, ending at step 2.
                                case 3:
                                        if (tdc == 0) {returnString = "什么？你就是拯救索伦的大英雄？哈哈！！！";}
                                        else if (tdc == 1) {returnString = "是的，我还是戈比之王。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 4 has two lines, ending at step 2.
                                case 4:
                                        if (tdc == 0) {returnString = "无尽森林里有个漂亮女孩，她还是名雷电巫师呢。";}
                                        else if (tdc == 1) {returnString = "我不知道她的名字，不过她有着一头红发，我得想办法给她留下个好印象。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;

                                // Topic 5 has two lines, ending at step 2.
                                case 5:
                                        if (tdc == 0) {returnString = "索伦的各个地方都有独有且少见的虫、鱼和oglebop。";}
                                        else if (tdc == 1) {returnString = "不要靠近oglebop。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 6 has two lines, ending at step 2.
                                case 6:
                                        if (tdc == 0) {returnString = "哈？鹤嘴锄？切…";}
                                        else if (tdc == 1) {returnString = "我有牙齿干嘛还要那个东西？";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 7 has two lines, ending at step 2.
                                case 7:
                                        if (tdc == 0) {returnString = "嗯 嗯 嗯 嗯 嗯 嗯 嗯 … … ";}
                                        else if (tdc == 1) {returnString = "你能猜到刚才那首歌的名字吗？我最喜欢这首歌了。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 8 has two lines, ending at step 2.
                                case 8:
                                        if (tdc == 0) {returnString = "我最近节食呢，只吃蘑菇。";}
                                        else if (tdc == 1) {returnString = "WAGAGAGAGALAGAGALA!";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 9 has one line. Its ending step calls
                                // GiveRandomItem("Toad") after the reset, so the call happens once
                                // per time the topic is reached.
                                case 9:
                                        if (tdc == 0) {returnString = "你看起来有点瘦啊。这个就送你了吧！";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                                                        GiveRandomItem ("Toad");
                                        }
                                        break;
                                
                                // Topics 10 and up repeat topic 2's single line and end at step 1.
                                default:
                                        if (tdc == 0) {returnString = "我的爱好就是挖矿，跑步和石头。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                        }
                }
			
                else if (name == "Olivia") {
                        
                        // Slot 31, the highest index any branch reads, so townsfolkTalkedTo needs
                        // at least 32 entries.
                        curTownsfolk = 31;
                        
                        // Cases 1 to 5 and 9 exist. Topics 6, 7 and 8 have no case, so they go to
                        // the default like any value above 9.
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic: one line at step 0, empty otherwise.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "不要忘了常常喂养你的回转虫！";}
                                	break;
                                
                                // Topic 1 has one line and ends at step 1.
                                case 1:
                                        if (tdc == 0) {returnString = "回转虫是我最喜欢的动物！我第二喜欢的就是波形兽。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 2 has one line and ends at step 1.
                                case 2:
                                        if (tdc == 0) {returnString = "不要告诉其他回转虫，但是……我最喜欢中间这个。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 3 has one line and ends at step 1.
                                case 3:
                                        if (tdc == 0) {returnString = "菲欧娜是名出色的领导。我们雷霆法师能得到安全的保障都多亏了她。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 4 has two lines, ending at step 2.
                                case 4:
                                        if (tdc == 0) {returnString = "回转虫像我们一样能表达很多感情！";}
                                        else if (tdc == 1) {returnString = "向你的回转虫表达爱意很重要。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 5 has two lines, ending at step 2.
                                case 5:
                                        if (tdc == 0) {returnString = "泥犬很能惹事。";}
                                        else if (tdc == 1) {returnString = "每个小时都得喂她金铃铛，否则她会朝人吐口水！";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                        break;
                                
                                // Topic 9 has one line. Its ending step calls
                                // GiveRandomItem("Olivia") after the reset and heart-field write.
                                case 9:
                                        if (tdc == 0) {returnString = "大英雄！我准备了些物资，你探险或许能用得上。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                                                        GiveRandomItem ("Olivia");
                                        }
                                        break;
                                
                                // Topics 6 to 8, 10 and up, and negatives all give this one line
                                // and end at step 1.
                                default:
                                        if (tdc == 0) {returnString = "有人一直把石头留在这给我。难道是礼物？";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                	break;
                        }
                }
			
                else if (name == "Fiona") {
                        
                        // Slot 29, though this branch comes after Olivia's slot 31. Slot numbers
                        // follow the assignments, not the order of the branches.
                        curTownsfolk = 29;
                        
                        // Only topics 0 and 9 have their own cases. Every other value, 1 to 8
                        // included, uses the two-line default.
                        switch (GameScript.townsfolkTalkedTo[curTownsfolk]) {
                                
                                // Resting topic: one line at step 0, empty otherwise.
                                case 0:
                                        
                                        if (tdc == 0) {returnString = "大英雄，我这正忙着呢！";}
                                	break;
                                        
                                // Topic 9 has one line. Its ending step calls
                                // GiveRandomItem("Fiona") after the reset, matching the pattern
                                // used at topic 9 for Toad and Olivia.
                                case 9:
                                        if (tdc == 0) {returnString = "怎么能空手去那里呢。这个给你了。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                                                        GiveRandomItem ("Fiona");
                                        }
                                        break;
                                
                                // Every topic other than 0 and 9 gives two lines and ends at step
                                // 2.
                                default:
                                        if (tdc == 0) {returnString = "如果在森林里听到低沉的吼叫声就赶紧离开。";}
                                        else if (tdc == 1) {returnString = "你不会想遇到…它的。";}
                                        else {returnString = "*";
                                                        GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                                                        GameScript.townsfolkToAddHeartEXP = curTownsfolk;}
                                	break;
                        }
                }
                
                // This is the single exit. Any reset, heart-field write, Portrait call or
                // GiveRandomItem call for this step has already run by the time the string is
                // returned.
                return returnString;
        }
}
