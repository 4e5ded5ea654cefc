/*
 * The page host of the main window: a panel that shows one child form at a time. ShowForm turns the
 * form into a borderless child that fills the panel, shows it and hides the form shown before, so
 * each page keeps its state while another is in front.
 */
using System.Windows.Forms;

namespace ILFormContainer
{
    public class FormContainer : Panel
    {
        private Form _shown;

        public void ShowForm(Form form)
        {
            if (form == null || form == _shown)
            {
                return;
            }

            SuspendLayout();
            if (!Controls.Contains(form))
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                Controls.Add(form);
            }
            form.Show();
            form.BringToFront();
            // The previous page is hidden only after the new one is in front, so the panel never
            // shows an empty frame in between.
            if (_shown != null)
            {
                _shown.Hide();
            }
            _shown = form;
            ResumeLayout();
        }
    }
}
