/// <summary>
/// One recipe of a cooking station: the ids of its two ingredients. Inspector data.
/// </summary>
[System.Serializable]
public class Recipe {
    public int[] ingredientId = new int[2];
}
