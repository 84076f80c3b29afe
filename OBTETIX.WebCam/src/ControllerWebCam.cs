/*
 * Shows a live preview from the first video input device, lets the user freeze a copy of the
 * current frame, and on confirm sends that frame as BMP bytes over SignalR and closes. Frames
 * arrive through VideoSource_NewFrame and are posted to the UI thread, and the capture handlers
 * detach and reattach that handler around reading the preview image. _descartarAlteracoes marks a
 * capture not yet confirmed, so that closing asks whether to discard it. Closing stops the camera
 * and restarts it if the close is cancelled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;

namespace OBTETIX.WebCam
{
    public class ControllerWebCam
    {
        public ControllerWebCam() { }
    }

    public partial class FormCapturaWebCam : Form
    {
        /// <summary>
        /// Stays null when no device was found, in which case LigarDesligar does nothing and
        /// OnFormClosing skips the stop.
        /// </summary>
        private VideoCaptureDevice videoSource;
        /// <summary>
        /// Set by a capture and cleared by confirm, so FormCapturaWebCam_FormClosing prompts only
        /// when a captured frame would be lost.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// Holds a clone of the confirmed capture after BtnConfirmar_Click, and is set to null by
        /// BtnSair_Click.
        /// </summary>
        public Image imgCapturado { get; set; }

        public FormCapturaWebCam()
        {
            InitializeComponent();

            Estilo.Estilo.BtnDesativado(BtnConfirmar);

            var videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            if (videoDevices.Count > 0)
            {
                labelNenhumaCamera.Visible = false;
                // With several devices, only index 0 is ever opened.
                videoSource = new VideoCaptureDevice(videoDevices[0].MonikerString);
                videoSource.NewFrame += new NewFrameEventHandler(VideoSource_NewFrame);

                Estilo.Estilo.BtnPretoClaro(buttonCapturar);
            }
            else
            {
                labelNenhumaCamera.Visible = true;

                Estilo.Estilo.BtnDesativado(buttonCapturar);
            }
        }

        private void FormCapturaWebCam_Load(object sender, EventArgs e)
        {
            // At load the device has not been started, so this toggle starts it.
            LigarDesligar();
        }

        private void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                // If the handle does not exist yet, BeginInvoke cannot post to it, so the frame is
                // dropped.
                if (pbWebcam == null || !pbWebcam.IsHandleCreated)
                {
                    return;
                }

                // The copy is what gets posted, so the UI thread never touches the event's own
                // bitmap.
                var frame = (Bitmap)eventArgs.Frame.Clone();

                pbWebcam.BeginInvoke(new Action(() =>
                {
                    if (pbWebcam.IsDisposed)
                    {
                        frame.Dispose();
                        return;
                    }

                    // Each new frame replaces and disposes the previous one, so the preview box
                    // owns only the latest clone.
                    if (pbWebcam.Image != null)
                    {
                        pbWebcam.Image.Dispose();
                    }

                    pbWebcam.Image = frame;
                }));
            }
            catch (Exception Ex)
            {
                LogPdv.Instance.Error(Ex);
            }
        }

        private void LigarDesligar()
        {
            try
            {
                if (videoSource == null)
                {
                    return;
                }

                if (videoSource.IsRunning)
                {
                    // Stopping also clears the preview, so a later capture with a null image
                    // copies nothing.
                    videoSource.Stop();
                    pbWebcam.Image = null;
                }
                else
                {
                    videoSource.Start();
                }
            }
            catch (Exception EX)
            {
                LogPdv.Instance.Error(EX);
            }
        }

        private void Capturar()
        {
            if (pbWebcam.Image != null)
            {
                try
                {
                    // The handler is detached while the dialog is open, so the image being saved
                    // is not replaced and disposed underneath it.
                    videoSource.NewFrame -= new NewFrameEventHandler(VideoSource_NewFrame);

                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.DefaultExt = "png";
                        sfd.AddExtension = true;
                        var res = sfd.ShowDialog();

                        if (res == DialogResult.OK)
                        {
                            pbWebcam.Image.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    LogPdv.Instance.Error(Ex);
                }
                finally
                {
                    videoSource.NewFrame += new NewFrameEventHandler(VideoSource_NewFrame);
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            bool estavaRodando = false;
            if (videoSource != null)
            {
                if (videoSource.IsRunning)
                {
                    estavaRodando = true;
                    // The camera stops before base.OnFormClosing raises FormClosing, where the
                    // discard prompt may set Cancel.
                    videoSource.Stop();
                }
            }
            base.OnFormClosing(e);
            // If the prompt cancels the close and the camera had been running, the preview
            // resumes.
            if (e.Cancel && estavaRodando)
            {
                videoSource.Start();
            }
        }

        private void buttonCapturar_Click(object sender, EventArgs e)
        {
            try
            {
                // F5 calls this handler directly, so this check stops a capture when the button
                // was disabled for lack of a camera.
                if (!buttonCapturar.Enabled) { return; }

                videoSource.NewFrame -= new NewFrameEventHandler(VideoSource_NewFrame);

                labelAguardandoCaptura.Visible = false;

                if (pbWebcam?.Image != null)
                {
                    // The clone stays valid after the next frame disposes pbWebcam's image.
                    pictureBoxCaptura.Image = (System.Drawing.Image)pbWebcam.Image.Clone();
                    _descartarAlteracoes = true;
                }

                Estilo.Estilo.BtnSalvar(BtnConfirmar);
            }
            catch (Exception Ex)
            {
                LogPdv.Instance.Error(Ex);
            }
            finally
            {
                if (videoSource != null)
                {
                    videoSource.NewFrame += new NewFrameEventHandler(VideoSource_NewFrame);
                }
            }
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // This is cleared before Close so that the closing handler does not ask to discard
                // a confirmed capture.
                _descartarAlteracoes = false;
                imgCapturado = (Image)pictureBoxCaptura.Image.Clone();

                using (MemoryStream ms = new MemoryStream())
                {
                    // The image is encoded as BMP in memory, and the raw bytes are what get sent.
                    imgCapturado.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    ConexaoSignalR.EnviarTelaCapturadaSignalr(ms.ToArray());
                }

                Close();
            }
            catch (Exception Ex)
            {
                LogPdv.Instance.Error(Ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            imgCapturado = null;
            Close();
        }

        private void FormCapturaWebCam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.F5))
            {
                // F5 goes through the same path as clicking Capturar.
                this.buttonCapturar_Click(sender, e);
            }
        }

        private void FormCapturaWebCam_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
            {
                // Any answer other than Yes cancels the close and keeps the capture.
                if (MessageBoxPDV.Pergunta("Descartar foto?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    e.Cancel = true;
            }
        }
    }
}
