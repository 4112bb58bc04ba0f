/*
 * Runs a five-page setup wizard on a tab control. Pages are added one at a time as the user moves
 * forward and removed on the way back, so only pages already reached have tabs. Moving from page 1
 * to page 2 starts SystemCheck, and leaving page 3 starts Install_pocketbook, each on a new
 * thread. Both wrap all their work in Invoke, so every control change runs on the UI thread. The
 * install writes an embedded executable into the folder chosen on page 3, and page 5 can open that
 * folder before closing. The canclose flag decides whether closing the window asks the user first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace PocketInstall
{
    public partial class Main : Form
    {
        /// <summary>
        /// Set only by the Finish branch of btNext_Click. While it is false, every close asks the
        /// user to confirm, whether it comes from the Cancel button or from the window's close box.
        /// </summary>
        bool canclose;
        /// <summary>
        /// Only the first page stays attached after construction. btNext_Click adds the other four
        /// back in order, so the user cannot jump ahead by clicking a tab header.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            tbSteps.Controls.Remove(tbStep2);
            tbSteps.Controls.Remove(tbStep3);
            tbSteps.Controls.Remove(tbStep4);
            tbSteps.Controls.Remove(tbStep5);
        }

        /// <summary>
        /// Close raises FormClosing, so the Cancel button also goes through the confirmation in
        /// Main_FormClosing.
        /// </summary>
        private void btcancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When canclose is true the close goes ahead. Otherwise Yes lets the form close, and No
        /// sets Cancel to keep it open. The default branches cannot be reached for a bool or for a
        /// Yes/No message box.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (canclose)
            {
                case true:
                    e.Cancel = false;
                    break;

                case false:
                    switch (MessageBox.Show("Завершить или прервать установку?", "Установочный пакет", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        case DialogResult.Yes:
                            e.Cancel = false;
                            break;
                        case DialogResult.No:
                            e.Cancel = true;
                            break;
                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Copies the checkbox state into btNext.Enabled. Next starts disabled in the designer, so
        /// the first page cannot be left until the box is ticked.
        /// </summary>
        private void cbAgree_Click(object sender, EventArgs e)
        {
            switch (cbAgree.Checked)
            {
                case false:
                    btNext.Enabled = false;
                    break;

                case true:
                    btNext.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        #region btNext handlers
        /// <summary>
        /// Chooses the action by the button's caption. The Next caption moves forward by page
        /// index, and the Finish caption, set when page 5 is reached, ends the wizard. If either
        /// caption text changes, these case labels must change with it.
        /// </summary>
        private void btNext_Click(object sender, EventArgs e)
        {
            switch (btNext.Text)
            {

                case "Завершить":
                    canclose = true;
                    switch (cbShow.Checked)
                    {
                        case false:
                            Close();
                            break;

                        case true:
                            // Process.Start with a folder path opens the folder in the shell.
                            // tbPath.Text still holds the path the install used.
                            System.Diagnostics.Process.Start(tbPath.Text);
                            Close();
                            break;

                        default:
                            break;
                    }

                    break;

                case "Далее":
                    switch (tbSteps.SelectedIndex)
                    {
                        // Page 1 is disabled so the agreement box cannot be unticked later.
                        // SystemCheck only ever disables Next, so Next stays enabled from the
                        // agreement step unless a requirement is missing. Going back to page 1 and
                        // forward again runs the check again.
                        case 0:
                            btBack.Enabled = true;
                            btBack.Visible = true;
                            tbSteps.Controls.Add(tbStep2);
                            tbSteps.SelectedIndex = 1;
                            tbStep1.Enabled = false;
                            Thread check = new Thread(new ThreadStart(SystemCheck));
                            check.Start();
                            break;

                        // Nothing on the requirements page is checked here. Next is enabled at
                        // this point only if no requirement failed.
                        case 1:
                            tbSteps.Controls.Add(tbStep3);
                            tbSteps.SelectedIndex = 2;
                            tbStep2.Enabled = false;
                            break;

                        case 2:
                            tbSteps.Controls.Add(tbStep4);
                            tbSteps.SelectedIndex = 3;
                            tbStep3.Enabled = false;
                            // Next and Back stay disabled while installing. Install_pocketbook
                            // re-enables them only on success, so after an error both stay off.
                            btNext.Enabled = false;
                            btBack.Enabled = false;
                            // The thread only hands the work back to the UI thread through Invoke,
                            // so the form waits while the files are written.
                            Thread install = new Thread(new ThreadStart(Install_pocketbook));
                            install.Start();
                            break;

                        // This index is reached only after a successful install has enabled Next
                        // again. The new caption sends the next click into the Finish branch. Back
                        // is hidden because btBack_Click has no case for the last page.
                        case 3:
                            tbSteps.Controls.Add(tbStep5);
                            tbSteps.SelectedIndex = 4;
                            btNext.Enabled = true;
                            tbStep4.Enabled = false;
                            btNext.Text = "Завершить";
                            btBack.Visible = false;
                            btBack.Enabled = false;
                            break;

                        default:
                            break;
                    }

                    break;

                default:
                    break;

            }
        }
        #endregion

        #region btBack handlers
        /// <summary>
        /// Each step back selects the previous page, detaches the current one and enables the
        /// previous page's controls again. Back is hidden again on page 1 because that page has
        /// nothing before it. Going back from page 4 and pressing Next again runs the install
        /// again.
        /// </summary>
        private void btBack_Click(object sender, EventArgs e)
        {
            switch (tbSteps.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    tbSteps.SelectedIndex = 0;
                    btBack.Visible = false;
                    btBack.Enabled = false;
                    tbSteps.Controls.Remove(tbStep2);
                    tbStep1.Enabled = true;
                    break;

                case 2:
                    tbSteps.SelectedIndex = 1;
                    tbSteps.Controls.Remove(tbStep3);
                    tbStep2.Enabled = true;
                    break;

                case 3:
                    tbSteps.SelectedIndex = 2;
                    tbSteps.Controls.Remove(tbStep4);
                    tbStep3.Enabled = true;
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region System requirements
        /// <summary>
        /// The worker thread only waits in Invoke while the whole check runs on the UI thread. Each
        /// item is matched by its exact text, but the check state is set through a fixed index (0
        /// to 3), so the designer's item order must match these indices. A failed check unticks its
        /// item, adds its message, shows the link and disables Next. A passed check leaves Next as
        /// it is.
        /// </summary>
        private void SystemCheck()
        {
            Action act = () =>
            {
                rtbFail.Text = "";
                for (int i = 0; i < clbSystem.Items.Count; i++)
                {
                    string system = clbSystem.Items[i].ToString();
                    switch (system)
                    {
                        #region Версия ОС
                        case "Версия ОС":
                            int major = Environment.OSVersion.Version.Major;
                            int minor = Environment.OSVersion.Version.Minor;
                            // The minor part of the OS version is never negative, so the test
                            // comes down to major >= 6. For example, 6.1 has major 6 and passes,
                            // while 5.1 has major 5 and fails.
                            if (major >= 6 && minor >= 0)
                            {
                                clbSystem.SetItemCheckState(0, CheckState.Checked);
                                continue;
                            }
                            else
                            {

                                clbSystem.SetItemCheckState(0, CheckState.Unchecked);
                                // Failure messages are appended to the text cleared above. Only
                                // the link from the last failing check stays in llblError.
                                rtbFail.Text += "Данная операционная система не поддерживается программным продуктом,\nвыполните установку ОС: Windows Vista, Windows 7, Windows 8, Windows 8.1, Windows 10.";
                                llblError.Visible = true;
                                llblError.Enabled = true;
                                llblError.Text = "https://support.microsoft.com/ru-kz/help/15090/windows-7-install-service-pack-1-sp1";
                                btNext.Enabled = false;
                                continue;
                            }
                        #endregion

                        #region SQLserver
                        case "Microsoft SQL Server":
                            // OpenSubKey returns null when the key is missing. Only the key's
                            // existence is tested, not any version under it. The key is closed
                            // once it has been found.
                            RegistryKey SQL = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MICROSOFT\Microsoft SQL Server");
                            if (SQL != null)
                            {
                                clbSystem.SetItemCheckState(1, CheckState.Checked);
                                SQL.Close();
                                continue;
                            }
                            else
                            {
                                clbSystem.SetItemCheckState(1, CheckState.Unchecked);
                                rtbFail.Text += "\nНа данном ПК нет СУБД Microsoft SQL Server,\nвыполните установку.";
                                llblError.Visible = true;
                                llblError.Enabled = true;
                                llblError.Text = "https://docs.microsoft.com/ru-RU/sql/database-engine/install-windows/install-sql-server?view=sql-server-2016";
                                btNext.Enabled = false;
                                continue;
                            }
                        #endregion

                        #region .NetFramework
                        case ".NetFramework 4.0":
                            RegistryKey NETFramework = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4.0");
                            if (NETFramework != null)
                            {
                                clbSystem.SetItemCheckState(2, CheckState.Checked);
                                NETFramework.Close();
                                continue;
                            }
                            else
                            {
                                clbSystem.SetItemCheckState(2, CheckState.Unchecked);
                                rtbFail.Text += "\nНа данном ПК нет . NetFrameWork 4.0,\nвыполните установку.";
                                llblError.Visible = true;
                                llblError.Enabled = true;
                                llblError.Text = "https://support.microsoft.com/ru-ru/help/4054530/microsoft-net-framework-4-7-2-offline-installer-for-windows";
                                btNext.Enabled = false;
                                continue;
                            }
                        #endregion

                        #region MicrosoftOffice
                        case "Microsoft Office Word":
                            RegistryKey Office = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MICROSOFT\Office");
                            if (Office != null)
                            {
                                clbSystem.SetItemCheckState(3, CheckState.Checked);
                                Office.Close();
                                continue;
                            }
                            else
                            {
                                clbSystem.SetItemCheckState(3, CheckState.Unchecked);
                                rtbFail.Text += "\nНа данном ПК нет Microsoft Office Word,\nвыполните установку.";
                                llblError.Visible = true;
                                llblError.Enabled = true;
                                llblError.Text = "https://support.office.com/ru-ru/article/%D0%A1%D0%BA%D0%B0%D1%87%D0%B8%D0%B2%D0%B0%D0%BD%D0%B8%D0%B5-%D1%83%D1%81%D1%82%D0%B0%D0%BD%D0%BE%D0%B2%D0%BA%D0%B0-%D0%B8-%D0%BF%D0%BE%D0%B2%D1%82%D0%BE%D1%80%D0%BD%D0%B0%D1%8F-%D1%83%D1%81%D1%82%D0%B0%D0%BD%D0%BE%D0%B2%D0%BA%D0%B0-office-365-%D0%B8%D0%BB%D0%B8-office-2019-%D0%BD%D0%B0-windows-%D0%B8%D0%BB%D0%B8-mac-4414eaaf-0478-48be-9c42-23adc4716658";
                                btNext.Enabled = false;
                            }
                            // The last case ends with break instead of continue. Inside the for
                            // loop both simply end this iteration.
                            break;
                        #endregion

                        default:
                            break;
                    }
                }
            };
            // Invoke blocks the worker thread until the lambda has finished on the UI thread.
            Invoke(act);
        }


        #endregion

        private void llblError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string target;
            if (e.Link.LinkData != null)
                target = e.Link.LinkData.ToString();
            else
                target = llblError.Text.Substring(e.Link.Start, e.Link.Length);

            if (!target.Contains("://"))
                target = "https://" + target;

            ProcessStartInfo info = new ProcessStartInfo(target);
            System.Diagnostics.Process.Start(info);
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            // The path changes only when the dialog is confirmed. The trailing backslash is
            // added here, so Install_pocketbook receives a path such as "C:\App\".
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                tbPath.Text = folderBrowserDialog1.SelectedPath + "\\";
        }

        /// <summary>
        /// Creates the target folder when it is missing, writes the Origami resource bytes to
        /// Origami.exe inside it and logs each step in lbxInstall. On success Next and Back are
        /// enabled again.
        /// </summary>
        private void Install_pocketbook()
        {
            Action act = () =>
            {
                try
                {
                    // The whole body runs through Invoke on the UI thread. The window does not
                    // repaint between progress steps, so only the final state shows. A repeated
                    // install starts with an empty log and bar.
                    lbxInstall.Items.Clear();
                    prsbrInstall.Value = 0;
                    // CreateDirectory also creates any missing parent folders.
                    if (!Directory.Exists(tbPath.Text))
                    {
                        Directory.CreateDirectory(tbPath.Text);
                    }

                    // WriteAllBytes creates the file, or replaces it if it already exists.
                    File.WriteAllBytes(tbPath.Text + "\\Origami.exe", PocketInstall.Properties.Resources.Origami);
                    prsbrInstall.Value += 10;
                    lbxInstall.Items.Add("Инсталяция пакета: " + tbPath.Text + "Origami.exe");
                    File.WriteAllBytes(tbPath.Text + "\\Origami.exe", PocketInstall.Properties.Resources.Origami);
                    // Ten steps of 10 bring the bar from 0 to 100, ProgressBar's default Maximum.
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    prsbrInstall.Value += 10;
                    lbxInstall.Items.Add("Инсталяция завершена.");
                    btNext.Enabled = true;
                    btBack.Enabled = true;
                }
                catch (Exception ex)
                {
                    // Failures from the folder or file calls end here. For example, an empty path
                    // makes Directory.Exists return false, and CreateDirectory then throws
                    // ArgumentException. The progress bar keeps the value it had reached.
                    lbxInstall.Items.Add("Ошибка " + ex.Message);
                }
            };
            Invoke(act);
        }

        /// <summary>
        /// Fills the agreement box with the Terms resource string before the form is shown.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            rtbAgree.Text = PocketInstall.Properties.Resources.Terms;
        }
    }

}
