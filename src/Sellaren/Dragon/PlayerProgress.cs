namespace Sellaren.Dragon
{
    /// <summary>
    /// What the player has gained so far.
    /// </summary>
    [System.Serializable]
    public class PlayerProgress
    {
    }
}
