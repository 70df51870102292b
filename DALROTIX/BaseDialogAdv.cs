namespace DALROTIX
{
    /// <summary>
    /// Base of the dialogs that want BaseIIForm's status bar, layout menu and info button. A
    /// dialog is shown modally, so it is never made an MDI child.
    /// </summary>
    public class BaseDialogAdv : BaseIIForm
    {
        public BaseDialogAdv()
            : base(false)
        {
        }
    }
}
