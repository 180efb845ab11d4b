namespace Sellaren
{
    /// <summary>
    /// The in-game HUD: shown from its creation, hidden while a full-screen menu is open.
    /// </summary>
    public class HUDManager : FrontendMenu
    {
        public override void OnMenuInstantiated()
        {
            base.OnMenuInstantiated();
            ShowMenu();
        }

        public void HideMenu()
        {
            gameObject.SetActive(false);
        }

        public void ShowMenu()
        {
            gameObject.SetActive(true);
        }
    }
}
