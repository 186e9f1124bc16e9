/// <summary>
/// What the hero's body is doing this frame.
/// </summary>
public enum AnimStatus {
	Idle,
	Wall,
	Jump,
	Hit,
	Atk,
	WallAtk
}
