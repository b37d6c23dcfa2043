/*
 * Lets the user copy the result of the selected path-loss calculator into an apply window, builds
 * the web proxy settings from stored options, and runs an update flow on a worker thread. The
 * update flow asks before downloading, fetches an installer and a detached PGP signature, checks
 * the signature against a public key held in Globals, and offers to launch the installer.
 * Globals.UpdateOperationInProgress blocks a second update run and is cleared again when
 * InstallUpdate finishes. Globals.SignatureValidity is cleared before verification, written by the
 * signature handler while VerifyDetached runs, and then read by InstallUpdate to pick its message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RadioWORKS
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// When an apply window is marked active, this writes the selected calculator's stored
		/// result into that window's text box and focuses it; otherwise it opens a new
		/// FormApplyPathLoss seeded with that result. Nothing happens unless the path-loss
		/// calculators main tab is selected, or when no listed calculator tab matches.
		/// </summary>
		private void labelApplyPathLoss_Click(object sender, EventArgs e)
		{
			if (ApplyPathLossWindowStructure.ActiveApplyPathLossWindow)
			{
				// Both references are read from ApplyPathLossWindowStructure, so the active flag
				// and these references must be kept in step by whoever sets them.
				TextBox ActiveCalculatedPathLossTextBox = ApplyPathLossWindowStructure.ActiveCalculatedPathLossTextBox;
				FormApplyPathLoss ActiveApplyPathLossForm = ApplyPathLossWindowStructure.ActiveApplyPathLossForm;

				if (tabControlMain.SelectedTab == tabMainPathLossCalculators)
				{
					// Each check handles one calculator tab, and the first match writes its value
					// and returns, so at most one value is applied per click.
					if (tabControlPathLoss.SelectedTab == tabPathLossFreeSpace)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.FreeSpace.ToString();
						// Focusing the apply form brings it forward so the new value is seen at
						// once.
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossITUTerrain)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.ITUTerrain.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossWeissberger)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.Weissberger.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossHataUrban)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.HataUrban.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossHataSuburban)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.HataSuburban.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossHataOpen)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.HataOpen.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossCOSTExtendedHata)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.COSTExtendedHata.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWI)
					{
						// The tab named COSTWI supplies the COSTWINLoS result; the LoS tab below
						// supplies COSTWILoS.
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.COSTWINLoS.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWILoS)
					{
						ActiveCalculatedPathLossTextBox.Text = CalculatedPathLossStructure.COSTWILoS.ToString();
						ActiveApplyPathLossForm.Focus();
						return;
					}
				}
			}
			else
			{
				if (tabControlMain.SelectedTab == tabMainPathLossCalculators)
				{
					if (tabControlPathLoss.SelectedTab == tabPathLossFreeSpace)
					{
						// The new form gets the value through its constructor instead of a text
						// box assignment.
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.FreeSpace);
						// The window is placed 130 pixels left of and 162 pixels above the active
						// form, with each coordinate clamped at 0. For example, an active form at
						// (100, 300) gives X = max(100 - 130, 0) = 0 and Y = 300 - 162 = 138, with
						// the size taken from HelpWindowSize.
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						// Show with an owner opens the window modelessly and makes it owned by the
						// active form, so it stays above that form.
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossITUTerrain)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.ITUTerrain);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossWeissberger)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.Weissberger);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossHataUrban)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.HataUrban);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossHataSuburban)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.HataSuburban);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossHataOpen)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.HataOpen);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossCOSTExtendedHata)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.COSTExtendedHata);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWI)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.COSTWINLoS);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					}
					if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWILoS)
					{
						Form ApplyPathLossForm = new FormApplyPathLoss(CalculatedPathLossStructure.COSTWILoS);
						ApplyPathLossForm.DesktopBounds = new Rectangle((Form.ActiveForm.DesktopLocation.X - 130 > 0 ? Form.ActiveForm.DesktopLocation.X - 130 : 0), (Form.ActiveForm.DesktopLocation.Y - 162 > 0 ? Form.ActiveForm.DesktopLocation.Y - 162 : 0), HelpWindowSize.Width, HelpWindowSize.Height);
						ApplyPathLossForm.Show(Form.ActiveForm);
						return;
					};
				}
			}
		}

		/// <summary>
		/// Each call replaces the proxy and credential objects with new ones, so earlier settings
		/// are dropped. With UseProxy off, the result is a WebProxy with no address.
		/// </summary>
		private void SetupProxy()
		{
			ProxyDataStructure.ProxyObject = new WebProxy();
			ProxyDataStructure.ProxyCredentials = new NetworkCredential();

			if (ProxyDataStructure.UseProxy)
			{
				try
				{
					ProxyDataStructure.ProxyObject.Address = new System.Uri("http://" + ProxyDataStructure.ProxyAddress.Replace("/", "") + ":" + ProxyDataStructure.ProxyPort.ToString());
				}
				catch (Exception)
				{
					// After this message the proxy is left without an address and no credentials
					// are attached.
					MessageBox.Show("There is a problem with the proxy server address or port!\n\nPlease double-check that you have entered a valid proxy server address and port on the options configuration screen, or disable proxy server access if it is not required.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				};

				// Default credentials take precedence, and the method returns before any stored
				// domain, user name or password is used.
				if (ProxyDataStructure.UseDefaultCredentials)
				{
					ProxyDataStructure.ProxyObject.UseDefaultCredentials = true;
					return;
				}

				// Only when default credentials are off are the stored values copied into the
				// credential object, which is then attached to the proxy.
				ProxyDataStructure.ProxyCredentials.Domain = ProxyDataStructure.ProxyDomain;
				ProxyDataStructure.ProxyCredentials.UserName = ProxyDataStructure.ProxyUsername;
				ProxyDataStructure.ProxyCredentials.Password = ProxyDataStructure.ProxyPassword;
				ProxyDataStructure.ProxyObject.Credentials = ProxyDataStructure.ProxyCredentials;
			};
		}

		/// <summary>
		/// The flag is tested and set on the UI thread before the worker starts, so a second click
		/// during a run shows the warning instead of starting another thread.
		/// </summary>
		private void linkLabelUpdateAvailable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (!Globals.UpdateOperationInProgress)
			{
				Globals.UpdateOperationInProgress = true;
				// A new Thread is a foreground thread by default, so the process stays alive until
				// InstallUpdate returns.
				Thread UpdateThread = new Thread(InstallUpdate);
				// The save dialog InstallUpdate shows needs a single-threaded apartment.
				UpdateThread.SetApartmentState(ApartmentState.STA);
				UpdateThread.Start();
				return;
			}
			else
			{
				MessageBox.Show(Form.ActiveForm, "An update operation is already in progress!\n\nYou must allow the current operation to finish. If necessary, you can then try to run the update operation again.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
		}

		/// <summary>
		/// Runs on the worker thread started by the link handler. Each path through the
		/// confirmation, the save dialog, the download and the verification ends by clearing
		/// UpdateOperationInProgress so that a later click can start a new run.
		/// </summary>
		private void InstallUpdate()
		{
			// Cleared so that a value left over from an earlier run cannot be taken as this run's
			// result. If no signature result is reported, it stays empty and the empty case below
			// is shown.
			Globals.SignatureValidity = "";

			Form MainForm = Form.ActiveForm;
			DialogResult dlgResult = MessageBox.Show(MainForm, "A newer version of " + Globals.UpdateInfo_Name + " is available!\n\nYou are running version " + Globals.UpdateInfo_RunningVersion + ". Version " + Globals.UpdateInfo_CurrentVersion + " is available, released on " + Globals.UpdateInfo_ReleaseDate + ". Would you like to download the latest version now?", Globals.UpdateInfo_Name + " Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (dlgResult == DialogResult.Yes)
			{
				SaveFileDialog SaveUpdateDialog = new SaveFileDialog();
				SaveUpdateDialog.Title = "Save " + Globals.UpdateInfo_Name + " Update To...";
				SaveUpdateDialog.FileName = Globals.UpdateInfo_InstallerFilename;
				dlgResult = SaveUpdateDialog.ShowDialog(Form.ActiveForm);

				if (dlgResult == DialogResult.OK)
				{
					try
					{
						// The signature is saved next to the installer with ".asc" appended, so
						// "setup.exe" is paired with "setup.exe.asc".
						Globals.UpdateInfo_InstallerPath = SaveUpdateDialog.FileName;
						Globals.UpdateInfo_SignaturePath = Globals.UpdateInfo_InstallerPath + ".asc";

						// The installer is downloaded first, then a second client with the same
						// two headers fetches the signature. DownloadFile blocks this worker
						// thread, and a WebException from either download goes to the
						// download-failed message.
						UpdateDownloadWebClient UpdateWebClient = new UpdateDownloadWebClient();
						UpdateWebClient.Headers.Add("user-agent", "WelsaVan/ICDL/1.0");
						UpdateWebClient.Headers.Add("Referer", "https://services.welsavan.com/ICDL/" + Globals.UpdateInfo_Name);
						UpdateWebClient.DownloadFile(Globals.UpdateInfo_InstallerURL, Globals.UpdateInfo_InstallerPath);

						UpdateWebClient = new UpdateDownloadWebClient();
						UpdateWebClient.Headers.Add("user-agent", "WelsaVan/ICDL/1.0");
						UpdateWebClient.Headers.Add("Referer", "https://services.welsavan.com/ICDL/" + Globals.UpdateInfo_Name);
						UpdateWebClient.DownloadFile(Globals.UpdateInfo_SignatureURL, Globals.UpdateInfo_SignaturePath);

						// The key text is ASCII-encoded into a memory stream because the key is
						// loaded from a stream.
						string KeyString = Globals.SignatureVerificationPublicKey;
						byte[] ByteArray = Encoding.ASCII.GetBytes(KeyString);
						MemoryStream KeyStream = new MemoryStream(ByteArray);

						SBPGPKeys.TElPGPPublicKey PublicKey = new SBPGPKeys.TElPGPPublicKey();

						try
						{
							// If loading fails, the flag is cleared and the method returns early,
							// and the downloaded files stay where they were saved.
							PublicKey.LoadFromStream(KeyStream);
						}
						catch (Exception)
						{
							MessageBox.Show(Form.ActiveForm, "Verification of signature failed! The public key could not be loaded.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Globals.UpdateOperationInProgress = false;
							return;
						};

						// The keyring holds only this one key and is passed to VerifyDetached as
						// the set of verifying keys.
						SBPGPKeys.TElPGPKeyring Keyring = new SBPGPKeys.TElPGPKeyring();
						Keyring.AddPublicKey(PublicKey);

						// VerifyDetached returns nothing, so its outcome arrives only through
						// Globals.SignatureValidity, which the signature handler sets.
						VerifyDetached(Globals.UpdateInfo_InstallerPath, Globals.UpdateInfo_SignaturePath, Keyring);
						// The name shown to the user comes from the loaded public key, not from
						// data in the signature.
						string KeyName = GetUserFriendlyKeyName(PublicKey);

						// The cases match the strings written by pgpReader_OnSignatures, plus the
						// empty string when nothing was reported. Only "Valid" offers to install,
						// and every other case shows an error and falls through to clear the flag.
						switch (Globals.SignatureValidity)
						{
							case "Corrupted":
								{
									MessageBox.Show(Form.ActiveForm, "Verification of signature failed! The signature or downloaded file is corrupt.\n\nPlease restart the update process to try downloading the file again.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;
								}
							case "NoKey":
								{
									MessageBox.Show(Form.ActiveForm, "Verification of signature failed! The signing key could not be found.\n\nPlease restart the update process to try again.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;
								}
							case "UnknownAlgorithm":
								{
									MessageBox.Show(Form.ActiveForm, "Verification of signature failed! The signing algorithm is unknown.\n\nPlease restart the update process to try again.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;
								}
							case "UnknownFailure":
								{
									MessageBox.Show(Form.ActiveForm, "Verification of signature failed! An unknown signature verification failure has occurred.\n\nPlease restart the update process to try again.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;
								}
							case "":
								{
									MessageBox.Show(Form.ActiveForm, "Verification of signature failed! An unknown signature verification failure has occurred.\n\nPlease restart the update process to try again.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;
								}
							case "Valid":
								{
									dlgResult = MessageBox.Show(Form.ActiveForm, "The update file was downloaded successfully, and it has a valid signature by the following PGP key:\n\n" + KeyName + "\n\nWould you like to install the update now?", Globals.UpdateInfo_Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

									if (dlgResult == DialogResult.Yes)
									{
										// The installer is started with no redirected streams and
										// with a window. After it starts, the update-check thread
										// is aborted and the application is asked to exit.
										ProcessStartInfo UpdaterProcess = new ProcessStartInfo(Globals.UpdateInfo_InstallerPath);
										UpdaterProcess.RedirectStandardError = false;
										UpdaterProcess.RedirectStandardOutput = false;
										UpdaterProcess.RedirectStandardInput = false;
										UpdaterProcess.CreateNoWindow = false;
										Process.Start(UpdaterProcess);
										Globals.UpdateCheckThread.Abort();
										Application.Exit();
									}
									else
									{
										// When install is declined, the verified file remains at
										// the chosen path for the user to run later.
										MessageBox.Show(Form.ActiveForm, "Please run the '" + Globals.UpdateInfo_InstallerPath + "' file manually when you are ready to install the update.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
										break;
									};

									break;
								}
						}
					}
					catch (WebException)
					{
						// Reached when either the installer or the signature download fails.
						MessageBox.Show(Form.ActiveForm, "Download of update failed!\n\nPlease restart the update process to try downloading the file again, or try downloading the latest version directly from the website.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					catch (System.ComponentModel.Win32Exception)
					{
						// Process.Start throws Win32Exception when the file cannot be opened or
						// run, so this is reported as an installation failure.
						MessageBox.Show(Form.ActiveForm, "Installation of update failed!\n\nPlease restart the update process to try again.\n\nYou may also try running the '" + Globals.UpdateInfo_InstallerPath + "' file manually.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					catch (ArgumentException)
					{
						MessageBox.Show(Form.ActiveForm, "Installation of update failed!\n\nPlease restart the update process to try again.\n\nYou may also try running the '" + Globals.UpdateInfo_InstallerPath + "' file manually.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					catch (InvalidOperationException)
					{
						MessageBox.Show(Form.ActiveForm, "Installation of update failed!\n\nPlease restart the update process to try again.\n\nYou may also try running the '" + Globals.UpdateInfo_InstallerPath + "' file manually.", Globals.UpdateInfo_Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					};

					// Reached after every handled outcome, including the launch path, since
					// Application.Exit returns before the process ends.
					Globals.UpdateOperationInProgress = false;
					return;
				}
				else
				{
					// The save dialog was cancelled, so nothing was downloaded.
					Globals.UpdateOperationInProgress = false;
					return;
				}
			}
			else
			{
				// The user declined the download at the first prompt.
				Globals.UpdateOperationInProgress = false;
				return;
			};
		}

		#region Signing

		/// <summary>
		/// Only the first entry of Validities is examined, and it is mapped to one of the strings
		/// InstallUpdate switches on. Any enum value not listed here becomes "UnknownFailure".
		/// </summary>
		void pgpReader_OnSignatures(object Sender, SBPGPKeys.TElPGPSignature[] Signatures, SBPGPStreams.TSBPGPSignatureValidity[] Validities)
		{
			switch (Validities[0])
			{
				case SBPGPStreams.TSBPGPSignatureValidity.svCorrupted:
					Globals.SignatureValidity = "Corrupted";
					break;
				case SBPGPStreams.TSBPGPSignatureValidity.svNoKey:
					Globals.SignatureValidity = "NoKey";
					break;
				case SBPGPStreams.TSBPGPSignatureValidity.svUnknownAlgorithm:
					Globals.SignatureValidity = "UnknownAlgorithm";
					break;
				case SBPGPStreams.TSBPGPSignatureValidity.svValid:
					Globals.SignatureValidity = "Valid";
					break;
				default:
					Globals.SignatureValidity = "UnknownFailure";
					break;
			}
		}

		/// <summary>
		/// The first path is opened as the signed data and the second as the detached signature.
		/// Exceptions thrown during verification are swallowed here, so the caller relies only on
		/// what the signature handler stored. The using blocks close both files before returning.
		/// </summary>
		private void VerifyDetached(string strInputFilename, string strOutputFilename, SBPGPKeys.TElPGPKeyring Keyring)
		{
			// This overwrites the shared reader's verifying keys on every call, so only the
			// keyring passed in is used for this check.
			pgpReader.VerifyingKeys = Keyring;
			using (FileStream inputStream = new FileStream(strInputFilename, FileMode.Open))
			using (FileStream sigStream = new FileStream(strOutputFilename, FileMode.Open))
			{
				try
				{
					pgpReader.VerifyDetached(inputStream, sigStream, 0, 0);
				}
				catch (Exception)
				{
				};
			};
		}

		/// <summary>
		/// Builds the two-line text shown in the install prompt: a name line from the key's first
		/// user ID, or "Unknown Name" when the key has none, followed by the key ID in hexadecimal
		/// form.
		/// </summary>
		private string GetUserFriendlyKeyName(SBPGPKeys.TElPGPPublicKey Key)
		{
			string FriendlyKeyName;

			if (Key.UserIDCount > 0)
				FriendlyKeyName = "Name: " + Key.get_UserIDs(0).Name + "\n";
			else
				FriendlyKeyName = "Name: Unknown Name\n";

			// The key ID text from the library helper is placed after "0x" inside brackets, for
			// example "Key ID: [0x…]".
			FriendlyKeyName = FriendlyKeyName + "Key ID: [0x" + SBPGPUtils.__Global.KeyID2Str(Key.KeyID(), true) + "]";
			return FriendlyKeyName;
		}

		#endregion

		#region OnDispose

		/// <summary>
		/// Disposes the designer's components container only for an explicit dispose and always
		/// calls the base Form dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			};

			base.Dispose(disposing);
		}

		#endregion
	}
}
