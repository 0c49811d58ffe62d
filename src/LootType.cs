/// <summary>
/// Names the four kinds of loot that LootManager.IncreaseLoot takes.
/// </summary>
public enum LootType
{
  Money,
  Health,
  Ammo,
  Experience
}
