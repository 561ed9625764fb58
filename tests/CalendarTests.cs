/*
 * Drives the game's calendar, event-adding, bed and going-outside messages through the main camera
 * and checks the menus, texts and markers they leave. Calendar days are stored 28 to a season, so
 * index 28 + d is day d + 1 of the second season, Summer in these texts.
 */
using UnityEngine;
using Xunit;

public class CalendarTests : SceneTest {

    [Fact]
    public void CalendarMarksSeasonsEventsAndNamesHoveredDay() {
        game.season = 1;
        // Index 31 is Summer day 4, so its marker hangs under bCalendar[3]. The Spring event at
        // index 5 gets no marker in Summer, which leaves calendarChildObj[2] hidden.
        game.calendarEvents[28 + 3] = 21;
        game.calendarEvents[28 + 10] = 24;
        game.calendarEvents[5] = 1;
        MenuScript.townName = "Maplewood";
        Send("Calendar");

        Assert.True(game.menuCalendar.activeSelf);
        Assert.Equal("Town of Maplewood", game.txtCalendarTitle.text);
        Assert.Equal("Day 1的Summer", game.txtCalendarSelectedEvent.text);
        Assert.Same(game.bCalendar[3].transform, game.calendarChildObj[0].transform.parent);
        Assert.Equal("event21", game.calendarChildObj[0].GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.Same(game.bCalendar[10].transform, game.calendarChildObj[1].transform.parent);
        Assert.False(game.calendarChildObj[2].activeSelf);

        // Hovering takes a 1-based day: day 4 reads the event at Summer day 4 and puts the pointer
        // under calendarObj[3].
        game.HoverCalendarEvent(4);
        Assert.Equal("Day 4\nThunderstorm!", game.txtCalendarSelectedEvent.text);
        Assert.Same(game.calendarObj[3].transform, game.calendarPointer.transform.parent);
    }

    [Fact]
    public void SeasonWithMoreEventsThanMarkersStillOpens() {
        // Eleven events fill days 1 to 11. Opening must not fail, and the tenth marker sits on day
        // 10.
        for (int i = 0; i < 11; i++) {
            game.calendarEvents[i] = 3;
        }
        Send("Calendar");

        Assert.Same(game.bCalendar[9].transform, game.calendarChildObj[9].transform.parent);
        Assert.Equal("Day 1\nScavenger Hunt", game.txtCalendarSelectedEvent.text);
    }

    [Fact]
    public void CalendarWithoutTownNameOpensOnToday() {
        // Week 2, day 3 is day 2 * 7 + 3 = 17 of the season, which is button index 16.
        game.day = 3;
        game.week = 2;
        Send("Calendar");

        Assert.Equal("Calendar", game.txtCalendarTitle.text);
        Assert.Equal("Day 17的Spring", game.txtCalendarSelectedEvent.text);
        Assert.Same(game.bCalendar[16].transform, game.calendarPointer.transform.parent);
    }

    [Fact]
    public void AddedEventLandsOnNextFreeDayAndIsShown() {
        // Days 2 to 4 are taken, so the new event moves on to index 4, shown as Day 5.
        game.calendarEvents[1] = 3;
        game.calendarEvents[2] = 3;
        game.calendarEvents[3] = 3;
        Send("AddEventToCalendar", 24);

        Assert.Equal(24, game.calendarEvents[4]);
        Assert.Equal("Hiding Cows!?", game.txtEventAddedName.text);
        Assert.Equal("Day 5的Spring", game.txtEventAddedDate.text);
        Assert.Equal("event24", game.eventAddedImage.sprite.name);
        Assert.True(game.menuEventAdded.activeSelf);
    }

    [Fact]
    public void AddedEventLandsOneToThreeDaysAhead() {
        for (int i = 0; i < 20; i++) {
            // The landing day is random, so each of twenty rounds starts from an empty calendar of
            // 4 × 28 days and must land at index 1, 2 or 3.
            game.calendarEvents = new int[112];
            Send("AddEventToCalendar", 5);
            int index = System.Array.IndexOf(game.calendarEvents, 5);
            Assert.InRange(index, 1, 3);
            Assert.Equal("Day " + (index + 1) + "的Spring", game.txtEventAddedDate.text);
        }
    }

    [Fact]
    public void EventAddedOnLastDayOfSeasonGoesToNextSeason() {
        // Week 3, day 7 is day 28, the last of Spring, so the event lands on index 28, which is
        // Summer day 1.
        game.day = 7;
        game.week = 3;
        Send("AddEventToCalendar", 5);

        Assert.Equal(5, game.calendarEvents[28]);
        Assert.Equal("Day 1的Summer", game.txtEventAddedDate.text);
    }

    [Fact]
    public void BedAsksWhetherToSleep() {
        Send("Bed");

        Assert.True(game.menuMiniQuestion.activeSelf);
        Assert.Equal("要上床睡觉了吗?", game.txtMiniQuestion.text);
        Assert.Equal(0, game.miniQuestionId);
    }

    [Fact]
    public void GoingOutsideClearsIsIndoor() {
        GameScript.isIndoor = true;
        Send("GoOutside");
        Scene.Frames(0.1f);

        Assert.False(GameScript.isIndoor);
    }
}
