/// <summary>
/// The hero's weapons. The order must match Player.WeaponsNames, which is indexed by the cast
/// value.
/// </summary>
public enum Weapons {
	Shotgun,
	Revolver,
	AK47,
	Mingun,
	Chainsaw,
	Crossbow,
	Grenade
}
