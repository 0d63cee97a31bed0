/*
 * Filters typed keys so this text box accepts only digits, backspace and a single decimal point.
 */
using System;
using System.Windows.Forms;

namespace txtnumgen
{
    public class txtnumgen : TextBox
    {
        public txtnumgen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes the filter from the constructor, so every instance filters its input from
        /// creation.
        /// </summary>
        private void InitializeComponent()
        {
            this.KeyPress += new KeyPressEventHandler(txtnumgen_KeyPress);
        }

        private void txtnumgen_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i;
            // Lets through only backspace, '.' and the digits; every other character is rejected.
            bool result = !(e.KeyChar == '\b' || e.KeyChar == '.' || (e.KeyChar >= '0' && e.KeyChar <= '9'));
            
            if (result)  
                e.Handled = true;
            else
            {
                i = this.Text.IndexOf("."); 
                // Rejects a second point, e.g. Text "3.1" gives index 1, so typing '.' is
                // discarded.
                result = i != -1 && e.KeyChar == '.';
                if (result)  				
                    e.Handled = true;    
            }                            
        }

    }
}
