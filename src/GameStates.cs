/// <summary>
/// The hero's part of a level: walking in, playing, walking into the shop, in the shop, dead.
/// </summary>
public enum GameStates {
	InToTheGame,
	NormalGame,
	InToTheStore,
	StoreLife,
	HeroicDeath
}
