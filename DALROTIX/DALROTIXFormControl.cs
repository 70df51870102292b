/*
 * Static store for a shared form icon and MDI parent form, set and read through paired methods,
 * with a switch that can hide the MDI form.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DALROTIX
{
    public class DALROTIXFormControl
    {
        public DALROTIXFormControl()
        {
        }

        public static Icon GetIcon()
        {
            return baseIcon;
        }

        public static void SetIcon(Icon inIcon)
        {
            baseIcon = inIcon;
        }

        public static void Enabled(bool action)
        {
            enabled = action;
        }

        public static Form GetMDIForm()
        {
            // When disabled this returns null, yet the stored form is kept and comes back after
            // Enabled(true).
            if (!enabled)
                return null;
            return baseMDIForm;
        }

        public static void SetMDIForm(Form inForm)
        {
            baseMDIForm = inForm;
        }

        #region basedata

        private static Icon baseIcon = null;
        private static Form baseMDIForm = null;
        private static bool enabled = true;

        #endregion
    }
}
