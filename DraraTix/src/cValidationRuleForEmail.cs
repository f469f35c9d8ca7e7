/*
 * A DevExpress validation rule that checks a TextEdit's text against an email pattern. Empty text
 * is rejected or accepted according to the Required flag.
 */
namespace DraraTix
{
    using DevExpress.XtraEditors.DXErrorProvider;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Text.RegularExpressions;

    public class cValidationRuleForEmail : ValidationRule
    {
        bool m_required;

        public cValidationRuleForEmail(bool Required)
            : base()
        {
            m_required = Required;
        }

        private bool IsValidEmail(string email)
        {
            string RegExPattern = @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
            Regex re = new Regex(RegExPattern);

            return re.IsMatch(email);
        }

        public override bool Validate(Control control, object value)
        {
            // Only TextEdit controls are accepted. The value argument is ignored, and the editor's
            // Text is checked instead.
            TextEdit te = (TextEdit)control;

            if ((m_required) && (te.Text == ""))
            {
                this.ErrorText = "Please enter an email address";
                return false;
            }

            if ((!m_required) && (te.Text == ""))
                return true;

            if (! IsValidEmail(te.Text))
            {
                this.ErrorText = "Please enter a valid email address";
                return false;
            }

            return true;
        }

    }

}
