namespace Sellaren.Dragon
{
    /// <summary>
    /// A character's part in combat; its health bar floats healthBarHeight above it.
    /// </summary>
    public class CombatHandler : BaseObject
    {
        public float healthBarHeight = 2f;
    }
}
