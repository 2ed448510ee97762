using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BraroVan
{
    public partial class MailControl : UserControl
    {
        /// <summary>
        /// Шаблон проверки адреса эл.почты
        /// </summary>
        public Regex? validateEmailRegex { get; set; } = null;

        public MailControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null and sets errorMessage when no pattern is set or the text does not match;
        /// otherwise clears errorMessage and returns the text.
        /// </summary>
        public string? Email 
        {
            get
            {
                if(validateEmailRegex == null)
                {
                    errorMessage = "Пустой шаблон!";
                    return null;
                } 
                else if(!validateEmailRegex.IsMatch(textBoxMail.Text))
                {
                    errorMessage = "Некорректный адрес эл. почты!";
                    return null;
                }
                else
                {
                    errorMessage = "";
                    return textBoxMail.Text;
                }
            }
            // A value that fails the check is not written; only errorMessage changes.
            set
            {
                if (validateEmailRegex == null)
                    errorMessage = "Пустой шаблон!";
                else if (value == null || !validateEmailRegex.IsMatch(value))
                    errorMessage = "Некорректный адрес эл. почты!";
                else
                {
                    errorMessage = "";
                    textBoxMail.Text = value!;
                }
            }
        }

        public event Action<string?>? TextChange;

        private void textBoxMail_TextChanged(object sender, EventArgs e)
        {
            TextChange?.Invoke(textBoxMail.Text);
            // Runs the check on every edit so errorMessage reflects the current text.
            Email = textBoxMail.Text;
        }

        /// <summary>
        /// Holds the last failure message; a check that passes clears it.
        /// </summary>
        public string errorMessage = "";

        public void setTooltipText(string text)
        {
            tooltipText = text;
        }

        private void textBoxMail_MouseEnter(object sender, EventArgs e)
        {
            // Shows an empty tip until setTooltipText is called.
            toolTipEmail.Show(tooltipText ?? "", textBoxMail);
        }
    }
}
