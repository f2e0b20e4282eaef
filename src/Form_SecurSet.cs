using System;

namespace TELVONO
{
    /// <summary>
    /// The Password menu's dialog: the Security dialog on the main window's port, with the
    /// master password manager shown.
    /// </summary>
    public class Form_SecurSet : Form_PassWord
    {
        /// <summary>
        /// Set when a new password was sent; the main window then closes the port.
        /// </summary>
        public static bool PassWord_Changed = false;

        public Form_SecurSet()
        {
            PassWord_Changed = false;
            Controls["button_PWmaster"].Visible = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            setSerialPort(((TelvoNo)Owner).serialPort1);
            base.OnLoad(e);
        }
    }
}
