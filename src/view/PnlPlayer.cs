namespace Player.view
{
    /// <summary>
    /// The 'Плеер' panel: the record last played and buttons to play the previous, the same and
    /// the next one.
    /// </summary>
    public class PnlPlayer : DockContentBase
    {
        public PnlPlayer()
        {
            Text = "Плеер";
            Width = 200;
        }
    }
}
