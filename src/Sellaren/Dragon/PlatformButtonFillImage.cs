namespace Sellaren.Dragon
{
    /// <summary>
    /// The button prompt drawn over a fill that shows a hold's progress.
    /// </summary>
    public class PlatformButtonFillImage : PlatformButtonImage
    {
    }
}
