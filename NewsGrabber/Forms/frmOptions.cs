/*
 * Lets the user edit the display position, colour, opacity, highlight window and update schedule,
 * loading each value from ConfigManger on Load and writing all of them back only when OK is
 * clicked. While the form is open, moving the track bar or checking a position or colour radio
 * button raises ChangeOpacity, ChangePosition or ChangeColor at once, with the new value passed as
 * the sender, so a subscriber can preview it. Cancel puts back the colour that was loaded, raises
 * NoChanges and disposes the form without saving.
 */
using System;
using System.Windows.Forms;
using NewsGrabber.ConfigStore;

namespace NewsGrabber.Forms
{
    public partial class frmOptions : Form
    {
        /// <summary>
        /// Values read from ConfigManger on Load; colorValue is read again by Cancel to restore the
        /// starting colour.
        /// </summary>
        string posValue;
        string colorValue;
        int hlTimeFrame;
        int updateType;

        /// <summary>
        /// These events are raised with Invoke and no null check, so subscribers must be attached
        /// before the form loads, because Load checks radio buttons and that fires their handlers.
        /// </summary>
        public event EventHandler ChangeOpacity;
        public event EventHandler ChangePosition;
        public event EventHandler ChangeColor;
        public event EventHandler NoChanges;

        public frmOptions()
        {
            InitializeComponent();
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
             // The stored opacity is a fraction scaled to track bar steps, e.g. 0.75 * 10 = 7.5,
             // which the int cast cuts to 7.
             tkbOpacity.Value = (int)(ConfigManger.GetOpacity()*10);
             posValue = ConfigManger.GetPosition();
             colorValue = ConfigManger.GetColor();
             hlTimeFrame = ConfigManger.GetHlTimeFrame();
             updateType = ConfigManger.GetUpdateType();

             // Unknown codes match no case, so the designer defaults stay selected: Bottom Right,
             // Red, the 1 hour option and startup checking.
             switch(posValue)
             {
               // Checking a radio button here fires its CheckedChanged handler, so the loaded
               // position and colour are also raised as change events.
               case "br":
                    rbnDownRight.Checked =true;
                    break;
               case "bl":
                    rbnDownLeft.Checked=true;
                    break;
               case "tr":
                    rbnTopRight.Checked=true;
                    break;
               case "tl":
                    rbnUpLeft.Checked=true;
                    break;
             }
   
            switch(colorValue)
             {
               case "red":
                    rbnRed.Checked =true;
                    break;
               case "yellow":
                    rbnYellow.Checked=true;
                    break;
               case "green":
                    rbnGreen.Checked=true;
                    break;
               case "blue":
                    rbnBlue.Checked=true;
                    break;
             }

            switch(hlTimeFrame)
            {
              case 12:
                rbn12.Checked=true;
                break;
              case 9:
                rbn9.Checked=true;
                break;
              case 6:
                rbn6.Checked=true;
                break;
              case 3:
                rbn3.Checked=true;
                break;
              case 2:
                rbn2.Checked=true;
                break;
              case 1:
                rbn1.Checked=true;
                break;
              // A time frame of 0 selects "never".
              case 0:
                rbnNever.Checked=true;
                break;
            }

            // Update type 1 means check at startup, 0 maps to the "Never" item at index 5, and 2
            // to 6 map to items 0 to 4. Unchecking the box fires ckbStartup_CheckedChanged, which
            // enables the rate combo box.
            switch(updateType)
            {
                case 0:
                    ckbStartup.Checked =false;
                    cmbRate.Text= cmbRate.Items[5].ToString();
                    break;
                case 1:
                    ckbStartup.Checked =true;
                    break;
                case 2:
                    ckbStartup.Checked =false;
                    cmbRate.Text = cmbRate.Items[0].ToString();
                    break;
                case 3:
                    ckbStartup.Checked =false;
                    cmbRate.Text = cmbRate.Items[1].ToString();
                    break;
                case 4:
                    ckbStartup.Checked = false;
                    cmbRate.Text = cmbRate.Items[2].ToString();
                    break;
                case 5:
                    ckbStartup.Checked =false;
                    cmbRate.Text = cmbRate.Items[3].ToString();
                    break;
                case 6:
                    ckbStartup.Checked = false;
                    cmbRate.Text = cmbRate.Items[4].ToString();
                    break;
           }
        }

        private void tkbOpacity_Scroll(object sender, EventArgs e)
        {
            // The boxed track bar value, not the form, is passed as the sender.
            ChangeOpacity(tkbOpacity.Value, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Converts track bar steps back to a fraction, e.g. 7 / 10.0 = 0.7.
            ConfigManger.SetOpacity((double)(tkbOpacity.Value)/10);
            
             if (rbnDownLeft.Checked)
             {
                 ConfigManger.SetPosition("bl");
             }
             else if(rbnDownRight.Checked)
             {
                 ConfigManger.SetPosition("br");
             }
             else if (rbnTopRight.Checked)
             {
                 ConfigManger.SetPosition("tr");
             }
             else if(rbnUpLeft.Checked)
             {
                 ConfigManger.SetPosition("tl");
             }

            if (rbnRed.Checked)
            {
                ConfigManger.SetColor("red");
            }
            else if (rbnYellow.Checked)
            {
                ConfigManger.SetColor("yellow");
            }
            else if (rbnGreen.Checked)
            {
                ConfigManger.SetColor("green");
            }
            else if (rbnBlue.Checked)
            {
                ConfigManger.SetColor("blue");
            }

            if (rbn12.Checked)
            {
                ConfigManger.SetHlTimeFrame(12);
            }
            else if (rbn9.Checked)
            {
                ConfigManger.SetHlTimeFrame(9);
            }
            else if (rbn6.Checked)
            {
                ConfigManger.SetHlTimeFrame(6);
            }
            else if (rbn3.Checked)
            {
                ConfigManger.SetHlTimeFrame(3);
            }
            else if (rbn2.Checked)
            {
                ConfigManger.SetHlTimeFrame(2);
            }
            else if (rbn1.Checked)
            {
                ConfigManger.SetHlTimeFrame(1);
            }
            else if (rbnNever.Checked)
            {
                ConfigManger.SetHlTimeFrame(0);
            }

            if (ckbStartup.Checked)
            {
                ConfigManger.SetUpdateType(1);
            }
            else if(ckbStartup.Checked== false && cmbRate.Text == cmbRate.Items[5].ToString())
            {
                ConfigManger.SetUpdateType(0);
            }
            else if(ckbStartup.Checked == false && cmbRate.Text== cmbRate.Items[0].ToString()) 
            {
                ConfigManger.SetUpdateType(2);
            }
            else if (ckbStartup.Checked == false && cmbRate.Text== cmbRate.Items[1].ToString())
            {
                ConfigManger.SetUpdateType(3);
            }
            else if (ckbStartup.Checked == false && cmbRate.Text== cmbRate.Items[2].ToString())
            {
                ConfigManger.SetUpdateType(4);
            }
            else if (ckbStartup.Checked == false && cmbRate.Text== cmbRate.Items[3].ToString())
            {
                ConfigManger.SetUpdateType(5);
            }
            else if (ckbStartup.Checked == false && cmbRate.Text == cmbRate.Items[4].ToString())
            {
                ConfigManger.SetUpdateType(6);
            }
            // Disposing closes the form once every setting has been written.
            this.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Re-checking the loaded colour's radio button fires ChangeColor with the original
            // colour. If that button is still checked, nothing changes and no event is raised.
            switch (colorValue)
            {
                case "red":
                    rbnRed.Checked=true;
                    break;
                case "yellow":
                    rbnYellow.Checked=true;
                    break;
                case "green":
                    rbnGreen.Checked=true;
                    break;
                case "blue":
                    rbnBlue.Checked=true;
                    break;
            }
            // Raised before Dispose, so the subscriber runs while the form still exists.
            NoChanges.Invoke(sender, e);
            this.Dispose();
        }

        /// <summary>
        /// Each position handler raises ChangePosition only for the button that became checked. The
        /// button that was unchecked also fires CheckedChanged, but its handler skips the event.
        /// </summary>
        private void rbnUpLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnUpLeft.Checked)
            {
                // The position code "tl" is passed as the sender. The same codes are saved by
                // btnOk_Click and matched on Load.
                ChangePosition.Invoke("tl", e);
            }
        }

        private void rbnDownLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnDownLeft.Checked)
            {
                ChangePosition.Invoke("bl", e);
            }
        }

        private void rbnTopRight_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnTopRight.Checked)
            {
                ChangePosition.Invoke("tr", e);
            }
        }

        private void rbnDownRight_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnDownRight.Checked)
            {
                ChangePosition.Invoke("br", e);
            }
        }

        /// <summary>
        /// Each colour handler passes its colour name as the sender. These names match the strings
        /// that Load switches on and that OK saves.
        /// </summary>
        private void rbnRed_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnRed.Checked)
            {
                ChangeColor.Invoke("red", e);
            }
        }

        private void rbnYellow_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnYellow.Checked)
            {
                ChangeColor.Invoke("yellow", e);
            }
        }

        private void rbnGreen_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnGreen.Checked)
            {
                ChangeColor.Invoke("green", e);
            }
        }

        private void rbnBlue_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnBlue.Checked)
            {
                ChangeColor.Invoke("blue", e);
            }
        }

        /// <summary>
        /// The rate picker is used only when startup checking is off, so its label and combo box
        /// are enabled exactly while the box is unchecked.
        /// </summary>
        private void ckbStartup_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbStartup.Checked)
            {
                lblEvery.Enabled = false;
                cmbRate.Enabled = false;
            }
            else
            {
                lblEvery.Enabled = true;
                cmbRate.Enabled = true;
            }
        }
    }
}
