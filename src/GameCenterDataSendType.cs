/// <summary>
/// Data send modes for multiplayer: reliable is 0 and unreliable is 1.
/// </summary>
public enum GameCenterDataSendType {
	RELIABLE = 0,
	UNRELIABLE = 1
}
