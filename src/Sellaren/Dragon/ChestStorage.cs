namespace Sellaren.Dragon
{
    /// <summary>
    /// The saved record of a chest: which chest, in which scene, and what it counts towards.
    /// </summary>
    [System.Serializable]
    public class ChestStorage
    {
        public string ID;
        public int scene;
        public bool CountForAchievement;
        public bool CountForMaps;
    }
}
