/*
 * Builds townsfolk dialogue for seasonal events and for compliments, one line per call. The three
 * event methods find the speaker by name and check that speaker's flag in
 * GameScript.townsfolkTalkedTo to choose between a first-talk script and a repeat script. They
 * return the line at the position given by the shared counter GameScript.tdc, then advance that
 * counter, so a conversation is played by calling the same method again and again until it returns
 * "*". Finishing a first-talk script clears the speaker's flag and writes the speaker's index to
 * GameScript.townsfolkToAddHeartEXP. GetComplimentText instead returns one randomly drawn line and
 * touches neither tdc nor the flags. Every method also stores the speaker's index in curTownsfolk,
 * a field shared with the rest of this partial class.
 */
using System.Linq;
using UnityEngine;

public partial class Dialogue : MonoBehaviour
{
    // GET TEXT
    public string GetCowEventText(string name) {
        // Returns one line of the cow event conversation for the named speaker, the line chosen by
        // the current GameScript.tdc value, and advances tdc by one on every call. For a script to
        // start at its first line, tdc must be 0 on the first call; if it were already 2, the
        // first call would jump straight to the third line or to "*". A name that matches no case
        // gives an empty string, not "*".
        string toReturn = string.Empty;
        // Resetting to 0 before the switch means an unmatched name leaves curTownsfolk at 0 rather
        // than at the index of whoever spoke before, since no case below runs to overwrite it.
        curTownsfolk = 0;

        // The match is an exact, case-sensitive string comparison, so "willow" or a name with
        // trailing spaces falls through every case and the method returns string.Empty while still
        // incrementing tdc.
        switch (name) {
            case "Willow":
                // Speaker indexes run from 1 for Willow to 13 for Stranger, and each one is used
                // directly as an index into GameScript.townsfolkTalkedTo, so that array must hold
                // at least 14 entries or the lookup below throws.
                curTownsfolk = 1;
                // Any non-zero flag selects the first-talk script. The flag is only set back to 0
                // inside that script's default case, so each speaker plays the first-talk lines
                // until one full run reaches "*", and afterwards plays the repeat lines.
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    // tdc is read here but only written after the outer switch ends, so the same
                    // value picks the line for every branch of this call. Willow's first-talk
                    // script has cases 0 to 2: calls made at tdc 0, 1 and 2 return the three lines
                    // in order.
                    switch (GameScript.tdc) {  
                        case 0:
                            toReturn = "Aw, that poor rancher. All of his cows ran away from him!";
                            break;
                        case 1:
                            toReturn = "Is it true that they used the Air Balloon to fly to other locations?";
                            break;
                        case 2:
                            toReturn = "Who knew cows could be so mischievous!";
                            break;
                        // Reached once tdc is past the last line. With Willow's flag set, the
                        // fourth call finds tdc 3, returns "*", clears the flag and queues index 1
                        // for heart experience; tdc then becomes 4.
                        default:
                            toReturn = "*";
                            // Clearing the flag here, on the call that returns "*" and not on the
                            // first line, means a conversation left part-way still counts as
                            // unfinished, and the next conversation starts the first-talk script
                            // again.
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            // Only the index is recorded here; no experience is given in this
                            // method. Each finished first-talk script replaces whatever index was
                            // stored before, so only the most recent finisher remains in the
                            // field.
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // The repeat script for speakers whose flag is 0. Its default returns "*"
                    // without changing any state, so repeat talks never queue heart experience.
                    // Any further call in the same conversation after the first-talk "*" also
                    // lands here, because the flag was just cleared. For Willow that call comes
                    // with tdc 4 and gets "*" again.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Hey? Want to see who can make the loudest moo?";
                            break;
                        case 1:
                            toReturn = "MOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOOO!!!!!!";
                            break;
                        // Willow's repeat script has two lines, so the third call, made at tdc 2,
                        // ends the talk.
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                // Without this break control could not leave the case; C# forbids falling through
                // into the next speaker's case.
                break;
            case "Dalton":
                // Dalton, index 2: two first-talk lines with "*" on the third call at tdc 2, and
                // two repeat lines with the same ending.
                curTownsfolk = 2;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Cows are such majestic creatures.";
                            break;
                        case 1:
                            toReturn = "One day I want to ride one into battle.";
                            break;
                        // Reached at tdc 2 or more; it clears Dalton's flag and queues index 2, in
                        // the same order and with the same effects as Willow's default above.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Dalton's repeat script; no flag is read or written after this point for this
                    // speaker.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Apparently cows have a small chance of making Golden Milk.";
                            break;
                        case 1:
                            toReturn = "It probably is like regular milk but way better!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Dudley":
                // Dudley, index 3: three lines in each script, so "*" comes on the fourth call at
                // tdc 3 whichever branch is taken.
                curTownsfolk = 3;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Oh that cow rancher doesn't know what's good for him.";
                            break;
                        case 1:
                            toReturn = "Everybody knows that cows have a sassy attitude.";
                            break;
                        case 2:
                            toReturn = "If I was a cow rancher my hair would be even whiter than it is now!";
                            break;
                        // After this case tdc becomes 4, which is also past Dudley's repeat cases,
                        // so an extra call in the same talk still gets "*".
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // The repeat script's three lines form one story told across three calls, so
                    // they only read in order when tdc rises one step per call with no skips.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "My parents used to have a cow on their farm when I was young.";
                            break;
                        case 1:
                            toReturn = "Somehow she would climb onto the roof and moo as soon as the sun came up.";
                            break;
                        case 2:
                            toReturn = "It was... A challenge getting her down.";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Laura":
                // Laura, index 4: two first-talk lines, then "*" with the flag cleared at tdc 2;
                // two repeat lines.
                curTownsfolk = 4;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Hey! What does a ghost cow say to scare people?";
                            break;
                        case 1:
                            toReturn = "Moo!";
                            break;
                        // Same end-of-script effects as the other first-talk defaults, with index
                        // 4 queued.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Laura's repeat script; it ends at tdc 2 with no side effects.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I stole that one from Dalton.";
                            break;
                        case 1:
                            toReturn = "He's been saying it all morning...";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Bubsy":
                // Bubsy, index 5: two lines in each script, so every Bubsy conversation is three
                // calls long, the last returning "*".
                curTownsfolk = 5;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Cows produce milk which is great nourishment for my strong bones and soft feathers.";
                            break;
                        case 1:
                            toReturn = "I owe a great deal to these creatures. My colors wouldn't be so vibrant without them.";
                            break;
                        // Clears Bubsy's flag so the following conversation picks the repeat
                        // script below.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Repeat script for Bubsy; "*" at tdc 2.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Well? Don't just stand around.";
                            break;
                        case 1:
                            toReturn = "Go help that cow rancher find his cows!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Ash":
                // Ash, index 6: three first-talk lines, so "*" and the heart experience entry come
                // at tdc 3; the repeat script has two lines and ends at tdc 2.
                curTownsfolk = 6;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I once saved a cow that was trapped in the Dust Mines.";
                            break;
                        case 1:
                            toReturn = "She got nearly one hundred feet down in there.";
                            break;
                        case 2:
                            toReturn = "It took twenty of us miners to get her out!";
                            break;
                        // Queues index 6 only once the fourth call reaches this case.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    switch (GameScript.tdc) { 
                        case 0:
                            // The result of N() is joined into the line at the moment the line is
                            // built, so each call gets its current value.
                            toReturn = "Don't forget to drink your milk, " + N() + ".";
                            break;
                        case 1:
                            toReturn = "Strong bones make a strong hero!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Lilith":
                // Lilith, index 7: three first-talk lines ending at tdc 3.
                curTownsfolk = 7;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = N() + "! You've gotta help that poor cow rancher out!";
                            break;
                        case 1:
                            toReturn = "I heard cows like to hide behind stuff. Like trees or structures.";
                            break;
                        case 2:
                            toReturn = "I bet some are hiding in Port City Deluca!";
                            break;
                        // Clears Lilith's flag; the very next call in the same talk, at tdc 4,
                        // goes to the repeat branch and returns "*".
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Lilith's repeat script has a single line, so a repeat talk is only two
                    // calls: the line at tdc 0, then "*" at tdc 1.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I wanna go on a cow hunt!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Zana":
                // Zana, index 8: two lines per script, "*" on the third call.
                curTownsfolk = 8;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "My tribe used to have a bunch of cows for their farm.";
                            break;
                        case 1:
                            toReturn = "Orcs actually share a close bond with cows. They're known as an Orc's best friend!";
                            break;
                        // The end of Zana's first talk, queuing index 8.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Zana's repeat script; the default below changes nothing.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I had a pet cow when I was little.";
                            break;
                        case 1:
                            toReturn = "Her name was Mookey.";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Terric":
                // Terric, index 9, has the longest first-talk script here: four lines at tdc 0 to
                // 3, so the fifth call, at tdc 4, returns "*" and queues index 9.
                curTownsfolk = 9;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Hmm? Do I like cows? No, they are fat and slow.";
                            break;
                        case 1:
                            toReturn = "My preferred mount is a strong and fast steed.";
                            break;
                        case 2:
                            toReturn = "I used to have one when I was a full fledged knight, you know.";
                            break;
                        case 3:
                            toReturn = "Oh how I miss those days...";
                            break;
                        // Reached at tdc 4 or higher for Terric; tdc becomes 5 afterwards.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Terric's repeat script has two lines and ends at tdc 2.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Could you imagine riding a cow into battle?";
                            break;
                        case 1:
                            toReturn = "That would make one look like a silly dunce!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Mel":
                // Mel, index 10: three first-talk lines, cases 0 to 2, ending at tdc 3.
                curTownsfolk = 10;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Cows have a beautiful black and white pattern on them.";
                            break;
                        case 1:
                            toReturn = "#!";
                            break;
                        case 2:
                            toReturn = "I should incorporate their design into a decoration piece!";
                            break;
                        // Clears Mel's flag and queues index 10.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Mel's repeat script, two lines.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Um... Dalton keeps trying to tell me the same cow joke over and over again.";
                            break;
                        case 1:
                            toReturn = "Could you tell him to stop?";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Maximilian":
                // Maximilian, index 11: two lines per script.
                curTownsfolk = 11;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Yeah I feel bad for the guy, honestly.";
                            break;
                        case 1:
                            toReturn = "If all of my Tarott Monsters ran away from me, I'd be pretty upset.";
                            break;
                        // End of Maximilian's first talk at tdc 2.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Maximilian's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Hope you're having a good day, " + N() + ".";
                            break;
                        case 1:
                            toReturn = "Remember, you're the hero who saved Solemn. Relax every once in awhile!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Iris":
                // Iris, index 12: three first-talk lines ending at tdc 3, then two repeat lines
                // ending at tdc 2.
                curTownsfolk = 12;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Wow, that cow rancher has such beautiful cows.";
                            break;
                        case 1:
                            toReturn = "I might try to buy one from him for ten thousand Dewdrops.";
                            break;
                        case 2:
                            toReturn = "I've always wanted to look at one up close!";
                            break;
                        // Queues index 12 on the fourth call.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Iris's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Do you think he would accept my offer?";
                            break;
                        case 1:
                            toReturn = "Maybe I should offer twenty thousand instead...";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Stranger":
                // Stranger, index 13, the highest index used, which sets the minimum array size of
                // 14 noted above.
                curTownsfolk = 13;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "What is that creature in Town Square?";
                            break;
                        case 1:
                            toReturn = "I am told they produce a nourishing drink.";
                            break;
                        case 2:
                            toReturn = "I would very much like to try this drink some day.";
                            break;
                        // Clears Stranger's flag and queues index 13.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Stranger's repeat script, two lines.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Oh? They are called cows?";
                            break;
                        case 1:
                            toReturn = "They have a very peaceful yet playful energy about them.";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
        }

        // Incremented after the switch on every call, including unmatched names and calls that
        // already returned "*". Because tdc keeps growing, every call after the last line keeps
        // landing in a default case, where the side effects run only if the first-talk flag is
        // still set.
        GameScript.tdc += 1;

        // Returns a dialogue line, "*" once the script is exhausted, or string.Empty when the name
        // matched no case.
        return toReturn;
    }

    /// <summary>
    /// Farmer's Day conversation, built the same way as the cow event: one line per call chosen by
    /// GameScript.tdc, a first-talk or repeat script chosen by the speaker's flag, and tdc advanced
    /// on every call. It uses the same speaker indexes, so it clears the same flags as the cow
    /// event.
    /// </summary>
    public string GetFarmersDayText(string name) {
        string toReturn = string.Empty;
        // Cleared first so an unknown name reports speaker 0.
        curTownsfolk = 0;

        switch (name) {
            case "Willow":
                curTownsfolk = 1;
                // The flag read here is shared with every event method, so a speaker who already
                // finished a first-talk script in another event (with that flag never set back to
                // non-zero) gets the repeat script below.
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    // Willow's first talk has three lines, tdc 0 to 2, and ends at tdc 3.
                    switch (GameScript.tdc) {  
                        case 0:
                            toReturn = "Happy Farmers Day!";
                            break;
                        case 1:
                            toReturn = "The Town Square has a bunch of the Townsfolk's crops for sale.";
                            break;
                        case 2:
                            toReturn = "Also, you should check your crops. They should all be ready for harvesting!";
                            break;
                        // At tdc 3 or more: returns "*", clears Willow's flag and queues index 1.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Willow's repeat script is one line, so the second call, at tdc 1, already
                    // ends the talk.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Have a good Farmer's Day, " + N() + "!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Dalton":
                // Dalton, index 2: two first-talk lines ending at tdc 2, and a one-line repeat
                // script ending at tdc 1.
                curTownsfolk = 2;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "嘿 ， " + N() + ", happy Farmer's Day!";
                            break;
                        case 1:
                            toReturn = "I'm gonna try to eat a vegetable today.";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Dalton's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I can't decide on my favorite vegetable...";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Dudley":
                // Dudley, index 3: two lines per script.
                curTownsfolk = 3;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Happy Farmer's Day, " + N() + ".";
                            break;
                        case 1:
                            toReturn = "There's nothing more relaxing than harvesting some fresh crops.";
                            break;
                        default:
                            toReturn = "*";
                            // Clears Dudley's flag on the call made at tdc 2.
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Dudley's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I stocked up a bunch of carrots.";
                            break;
                        case 1:
                            toReturn = "I think I'll try making the biggest carrot cake!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Laura":
                // Laura, index 4: two first-talk lines, one repeat line.
                curTownsfolk = 4;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Huh? Farmer's Day?";
                            break;
                        case 1:
                            toReturn = "I'm more of an indoor person. I prefer reading textbooks over planting crops.";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Laura's repeat script ends at tdc 1.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Hmm... But perhaps I could do some field research on veggies and fruits...";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Bubsy":
                // Bubsy, index 5: three first-talk lines ending at tdc 3, two repeat lines ending
                // at tdc 2.
                curTownsfolk = 5;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Farmer's Day? Yuck.";
                            break;
                        case 1:
                            toReturn = "I go to great lengths to NOT get dirt all over my feathers.";
                            break;
                        case 2:
                            toReturn = "I'm afraid I'll have to pass on rolling around in the mud while eating cabbage.";
                            break;
                        default:
                            toReturn = "*";
                            // Queues index 5 once Bubsy's three lines have all been returned.
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Bubsy's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Solemn has such odd holidays.";
                            break;
                        case 1:
                            toReturn = "Where I come from we have COOKAAW-WACAAW, a much better version of this silly event.";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Ash":
                // Ash, index 6: three first-talk lines, then "*" at tdc 3; two repeat lines.
                curTownsfolk = 6;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "You bet I'm celebrating Farmer's Day!";
                            break;
                        case 1:
                            toReturn = "I'm gonna pack my bags with some of my favorite veggies and fruits...";
                            break;
                        case 2:
                            toReturn = "Then head down into the Dust Caverns!";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Ash's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "It's important to eat healthy, you know.";
                            break;
                        case 1:
                            toReturn = "The healthier you are, the more places you can explore!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Lilith":
                // Lilith, index 7: three first-talk lines and two repeat lines.
                curTownsfolk = 7;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Happy Farmer's Day!";
                            break;
                        case 1:
                            toReturn = "Back at the Magical Academy I grew Mandragoras for potion brewing.";
                            break;
                        case 2:
                            toReturn = "My potion ended up exploding and setting the entire room on fire.";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    switch (GameScript.tdc) { 
                        case 0:
                            // The result of TN() is joined into the line when it is built.
                            toReturn = "Hey, do you mind if I try growing Mandragoras again here in " + TN() + "?";
                            break;
                        case 1:
                            toReturn = "I could try brewing some potions again! I'll try be extra careful this time...";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Zana":
                // Zana, index 8: two lines per script.
                curTownsfolk = 8;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Farming seems fun to me.";
                            break;
                        case 1:
                            toReturn = "I don't have too much experience, but it's something that I'm willing to try.";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Zana's repeat script, again joining in TN().
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I've seen your crops and fruit trees here in " + TN() + ".";
                            break;
                        case 1:
                            toReturn = "You're like a farming professional.";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Terric":
                // Terric, index 9: two first-talk lines ending at tdc 2, then two repeat lines.
                curTownsfolk = 9;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Greetings, " + N() + "!";
                            break;
                        case 1:
                            toReturn = "Your crops and fruit trees are looking exceptional on this fine holiday.";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Terric's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I've never been any good at farming.";
                            break;
                        case 1:
                            toReturn = "I once had a garden back in Dirboros, but I fell on it and squashed my flowers.";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Mel":
                // Mel, index 10: two first-talk lines, so "*" arrives at tdc 2 and tdc moves on to
                // 3.
                curTownsfolk = 10;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "嘿 ， " + N() + "! Happy Farmer's Day.";
                            break;
                        case 1:
                            toReturn = "Maybe I should try making some new decorations with a farming theme...";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Mel's repeat script has three lines, one more than the first-talk script. A
                    // call right after the first-talk "*" arrives here with tdc 3, which is past
                    // case 2, so it returns "*" rather than starting these lines.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "How about a carrot statue?";
                            break;
                        case 1:
                            toReturn = "No, that's too simple!";
                            break;
                        case 2:
                            toReturn = "What about... A person but made out of corn!?";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Maximilian":
                // Maximilian, index 11: three first-talk lines, two repeat lines.
                curTownsfolk = 11;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "You having a good Farmer's Day?";
                            break;
                        case 1:
                            toReturn = "Just... Wash your hands before handling your Tarott Monster cards...";
                            break;
                        case 2:
                            toReturn = "I always keep my hands clean so that I don't damage any of mine.";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Maximilian's repeat script.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Resale value for cards just plummet if they aren't in mint condition.";
                            break;
                        case 1:
                            toReturn = "Don't say I didn't warn you!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Iris":
                // Iris, index 12: three lines in each script.
                curTownsfolk = 12;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "Oh, today is Farmer's Day?";
                            break;
                        case 1:
                            toReturn = "Will your loyal servants be bringing us delicious fruits and vegetables?";
                            break;
                        case 2:
                            toReturn = "Oh? That's not at all what Farmer's Day is here?";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Iris's repeat script, ending at tdc 3.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "What? You mean... I should be doing the farming?";
                            break;
                        case 1:
                            toReturn = "I've never thought to try it. Farming always did seem satisfying, though.";
                            break;
                        case 2:
                            toReturn = "Ooh, I think I will try to grow an onion!";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            case "Stranger":
                // Stranger, index 13: two first-talk lines ending at tdc 2, three repeat lines
                // ending at tdc 3.
                curTownsfolk = 13;
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "My favorite vegetable is Bloccoli.";
                            break;
                        case 1:
                            toReturn = "It has an earthy, dark, abyssal flavor.";
                            break;
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Stranger's repeat script; a call right after the first-talk "*" comes with
                    // tdc 3 and gets "*".
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "I will try farming today.";
                            break;
                        case 1:
                            toReturn = "Maybe the other Townsfolk would like that.";
                            break;
                        case 2:
                            toReturn = "I WILL FIND A WAY TO IMPRESS THEM.";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
        }

        // Advanced on every call, just as in the cow event, so repeated calls after the last line
        // keep returning "*".
        GameScript.tdc += 1;

        // Returns a line, "*" once the script is exhausted, or string.Empty for an unmatched name.
        return toReturn;
    }

    /// <summary>
    /// Rare Slimeapple conversation, with the same tdc stepping and flag handling as the other
    /// event methods. Only the Dalton case assigns any text; every other name, Dudley included,
    /// returns string.Empty.
    /// </summary>
    public string GetRareSlimeappleText(string name) {
        string toReturn = string.Empty;
        // Stays 0 for every name except Dalton, Dudley included, because the Dudley case below
        // never assigns it.
        curTownsfolk = 0;

        switch (name) {
            case "Dalton":
                curTownsfolk = 2;
                // Dalton's flag is the same element the cow and Farmer's Day methods read, so a
                // first talk finished in either of those events leads straight to the repeat line
                // here.
                if (GameScript.townsfolkTalkedTo[curTownsfolk] != 0) {
                    // Four first-talk lines, tdc 0 to 3; the fifth call, at tdc 4, returns "*" and
                    // queues index 2.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "嘿 ， " + N() + "!";
                            break;
                        case 1:
                            toReturn = "今 天 很 特 殊 。 ";
                            break;
                        case 2:
                            toReturn = "传 说 如 果 你 今 天 拿 起 一 个 黏 糊 果 ， 就 会 有 1%几 率 … … ";
                            break;
                        case 3:
                            toReturn = "得 到 完 美 的 黏 糊 果 。 ";
                            break;
                        // Same end-of-script effects as the other events: clears Dalton's flag and
                        // stores 2 in townsfolkToAddHeartEXP.
                        default:
                            toReturn = "*";
                            GameScript.townsfolkTalkedTo[curTownsfolk] = 0;
                            GameScript.townsfolkToAddHeartEXP = curTownsfolk;
                            break;
                    }
                }
                else {
                    // Dalton's repeat script has one line, so the talk ends at tdc 1.
                    switch (GameScript.tdc) { 
                        case 0:
                            toReturn = "希 望 我 能 吃 掉 一 个 完 美 的 黏 糊 果 … … ";
                            break;
                        default:
                            toReturn = "*";
                            break;
                    }
                }
                break;
            // This case matches "Dudley" but assigns nothing, so the call returns string.Empty,
            // leaves curTownsfolk at 0 and reads no flag; tdc is still incremented below.
            case "Dudley":
                break;
        }
        
        // Runs for every name, including Dudley and unmatched names, keeping tdc in step with the
        // number of calls.
        GameScript.tdc += 1;

        // Returns a line, "*", or string.Empty when no text was assigned.
        return toReturn;
    }

    /// <summary>
    /// Returns one compliment reply for the named speaker, drawn at random on each call. Unlike the
    /// event methods it reads neither tdc nor townsfolkTalkedTo and writes neither, so a reply is a
    /// single line with no end marker to wait for. It also leaves townsfolkToAddHeartEXP untouched
    /// and only records the speaker in curTownsfolk.
    /// </summary>
    public string GetComplimentText(string name) {
        string toReturn = string.Empty;
        // Left at 0 when the name matches no case, and the result is then string.Empty.
        curTownsfolk = 0;

        // Passed as the exclusive upper bound of UnityEngine.Random.Range's integer overload, so
        // with 3 each draw is 0, 1 or 2, each equally likely.
        int range = 3; // MAX RANGE + 1

        // Exact, case-sensitive match on the speaker's name, with the same names and indexes as
        // the event methods.
        switch (name) {
            case "Willow":
                curTownsfolk = 1;
                // A fresh draw is made on every call, so two compliments in a row can give the
                // same reply; nothing here remembers the previous draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "No way, my hair is not pretty today! You're so nice, " + N() + ".";
                        break;
                    case 1:
                        toReturn = "You really think so? I guess I am pretty handy!";
                        break;
                    case 2:
                        toReturn = "Aw, you really mean it? Thanks, " + N() + "!";
                        break;
                    case 3:
                        toReturn = "Stop, you're going to make me blush!";
                        break;
                    case 4:
                        toReturn = "Aw, you really mean it? You're really nice too, " + N() + ".";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Dalton":
                curTownsfolk = 2;
                // Dalton's three replies cover the whole draw range of 0 to 2.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Wow, you really think I'm the coolest guy ever?!";
                        break;
                    case 1:
                        toReturn = "Whoa thanks! I'll be honest, I'm just trying to be like you!";
                        break;
                    case 2:
                        toReturn = "You can bet I'm the best bug catcher in all of Solemn!!!";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Dudley":
                curTownsfolk = 3;
                // Dudley, index 3: one of three replies, picked by the draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "I always knew you would grow up to be a nice person.";
                        break;
                    case 1:
                        toReturn = "I don’t get out much nowadays, so hearing your kind words really makes me feel special.";
                        break;
                    case 2:
                        toReturn = "Really? You think my hat looks fancy?";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Laura":
                curTownsfolk = 4;
                // Laura, index 4; the draw is still bounded by range, so it picks from cases 0 to
                // 2.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "What? Y-You... Think I'm pretty?";
                        break;
                    case 1:
                        toReturn = "谢 谢 ， " + N() + "! I really needed a compliment today.";
                        break;
                    case 2:
                        toReturn = "You like my glasses? I got them in Glaive, the City of Gold!";
                        break;
                    case 3:
                        toReturn = "Aww you're so nice, " + N() + "!";
                        break;
                    case 4:
                        toReturn = "Thanks, you look great today too!";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Bubsy":
                curTownsfolk = 5;
                // Bubsy, index 5: three replies, one per possible draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        // TN() is joined into the reply when it is built.
                        toReturn = "Yes. My eyebrows are indeed the best in all of " + TN() + ".";
                        break;
                    case 1:
                        toReturn = "I groomed my feathers everyday. That is why I look so beautiful.";
                        break;
                    case 2:
                        toReturn = "Hmm... That was very kind. Perhaps I will compliment you one day.";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Ash":
                curTownsfolk = 6;
                // Ash, index 6: all three cases hold the same text, so Ash always gives one reply
                // whatever the draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Lilith":
                curTownsfolk = 7;
                // Lilith, index 7: the same single reply for every draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Zana":
                curTownsfolk = 8;
                // Zana, index 8: the same reply for every draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Terric":
                curTownsfolk = 9;
                // Terric, index 9: the same reply for every draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Mel":
                curTownsfolk = 10;
                // Mel, index 10: the same reply for every draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Maximilian":
                curTownsfolk = 11;
                // Maximilian, index 11: the same reply for every draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Iris":
                curTownsfolk = 12;
                // Iris, index 12: the same reply for every draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
            case "Stranger":
                curTownsfolk = 13;
                // Stranger, index 13: the same reply for every draw.
                switch(Random.Range(0, range)) {
                    case 0:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 1:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    case 2:
                        toReturn = "Thanks for the compliment! (Temporary Text)";
                        break;
                    default:
                        toReturn = "*";
                        break;
                }
                break;
        }
        // Returns the chosen reply, or string.Empty when the name matched no case; no counter is
        // advanced, so calling this in the middle of an event conversation does not shift the next
        // event line.
        return toReturn;
    }
}
