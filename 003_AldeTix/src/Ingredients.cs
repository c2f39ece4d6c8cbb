/// <summary>
/// Ingredient ids with explicit values: None is 0 and the single ingredient is 1.
/// </summary>
public enum Ingredients {
    None = 0,
    Ingredient1 = 1
}
