namespace Player.view
{
    /// <summary>
    /// The 'Фраза' panel: the phrase last started and the statuses of its words.
    /// </summary>
    public class PnlPhrase : DockContentBase
    {
        public PnlPhrase()
        {
            Text = "Фраза";
            Height = 120;
        }
    }
}
