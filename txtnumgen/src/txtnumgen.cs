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

        private void InitializeComponent()
        {
            this.KeyPress += new KeyPressEventHandler(txtnumgen_KeyPress);
        }

        private void txtnumgen_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i;
            // Lets through only backspace (8), '.' (46) and digits 48 to 57; every other
            // character, including '/' (47), is rejected.
            bool result = !((e.KeyChar <= 8 || e.KeyChar >= 46) && (e.KeyChar <= 57 && e.KeyChar != 47) && !(e.KeyChar < 8));
            
            if (result)  
                e.Handled = true;
            else
            {
                // A second decimal point is refused only when the text already contains one.
                i = this.Text.IndexOf("."); 
                // True when the key is '.' and a '.' is already present.
                result = !(i == -1 || !(e.KeyChar == 46));
                if (result)  				
                    e.Handled = true;    
            }                            
        }

    }
}
