/// <summary>
/// Right-side traffic car, slowed down by aracyavaslatsag.
/// </summary>
[System.Serializable]
public class trafikaracsag : trafikarac {
}
