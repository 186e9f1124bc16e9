/// <summary>
/// The boss's states: it drops in, lands, then idles, walks or attacks until an animation event
/// ends the attack.
/// </summary>
public enum Boss1Status {
	AirSpwan,
	IsGround,
	Idle,
	Wall,
	AtkAx,
	AtkHead,
	AtkShield,
	Unprotect
}
