/// <summary>
/// Reverse traffic car, driving against the player with a negative hizdusman; slowed down by
/// aracyavaslatters.
/// </summary>
[System.Serializable]
public class trafikaracters : trafikarac {
}
