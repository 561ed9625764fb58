/// <summary>
/// A timed score event: its title, the rules shown to the player, what is counted, the score for
/// each reward tier with that tier's reward id (-1 for none), and the time allowed in seconds.
/// </summary>
public class ScoreEvent {
    public string title;
    public string description;
    public string scoreName;
    public int[] scoreGoals;
    public int[] rewardIds;
    public int timeLimit;

    public ScoreEvent() {
    }

    public ScoreEvent(string title, string description, string scoreName, int[] scoreGoals, int[] rewardIds, int timeLimit) {
        this.title = title;
        this.description = description;
        this.scoreName = scoreName;
        this.scoreGoals = scoreGoals;
        this.rewardIds = rewardIds;
        this.timeLimit = timeLimit;
    }
}
