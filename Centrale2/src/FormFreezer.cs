/*
 * Covers a form's client area with a picture box showing a screen capture of that area, so the
 * form looks unchanged while its real controls change underneath. Freeze and Unfreeze nest through
 * a shared counter: only the first Freeze captures and adds the image, and only the Unfreeze that
 * brings the count back to zero disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Centrale2
{
    public class FormFreezer : IDisposable
    {
        // - The Form whose canvas we're copying
        private Form form;

        // - The picturebox containing the 'freezed' canvas
        private PictureBox pictureBox;

        // - Freezecount
        private int FreezeCount = 0;

        public FormFreezer(Form form, bool freezeIt)
        {
            this.form = form;
            if (freezeIt) Freeze();
        }

        public void Freeze()
        {
            // Later nested calls only raise the count, so an existing snapshot is never replaced.
            if (++FreezeCount > 1) return;

            // - Create and add a new picturebox
            pictureBox = new PictureBox();
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            Graphics graphics = form.CreateGraphics();
            Rectangle bounds = form.ClientRectangle;
            pictureBox.Image = new Bitmap(bounds.Width, bounds.Height, graphics);
            graphics.Dispose();

            // - Copy the form canvas to the
            //   picturebox image
            Graphics imggraphics = Graphics.FromImage(pictureBox.Image);
            // Copies the on-screen pixels at the client area's position, so any window overlapping
            // the form at that moment is captured too.
            imggraphics.CopyFromScreen(form.PointToScreen(new Point(bounds.Left, bounds.Top)), new Point(0, 0), new Size(bounds.Width, bounds.Height));
            imggraphics.Dispose();

            form.Controls.Add(pictureBox);
            pictureBox.BringToFront();
        }

        public void Unfreeze(bool force)
        {
            // Calls made with the count at zero do nothing. With force, a count of 3 is
            // decremented to 2 and then set to 0, so every nesting level is released at once.
            if (FreezeCount == 0) return;
            FreezeCount--;
            if (force) FreezeCount = 0;
            if (FreezeCount > 0) return;

            pictureBox.Controls.Remove(pictureBox);
            pictureBox.Dispose();
            pictureBox = null;
        }

        public bool IsFrozen
        {
            get
            {
                return FreezeCount > 0;
            }
        }

        void IDisposable.Dispose()
        {
            // Releases the snapshot whatever the nesting depth.
            Unfreeze(true);
        }
    }
}
