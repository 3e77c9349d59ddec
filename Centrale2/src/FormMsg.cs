/*
 * Displays a message with an icon: the constructor applies the caller's background colour, picks
 * the icon from the image list by index and sets the text; the ok button closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Centrale2
{
	public class FormMsg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.PictureBox pcbIcon;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components = null;

		public FormMsg(Color backColor,int tipo,string msg)
		{
			// Must run first, because it creates the controls used below.
			InitializeComponent();

			this.BackColor=backColor;
			// Index 0 is the alert image and 1 the check image.
			pcbIcon.Image=imageList1.Images[tipo];
			lblMsg.Text=msg;
		}

		private void FormMsg_Load(object sender, System.EventArgs e)
		{
	

		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMsg));
			this.button1 = new System.Windows.Forms.Button();
			this.lblMsg = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pcbIcon = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pcbIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(644, 218);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "ok";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lblMsg
			// 
			this.lblMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg.Location = new System.Drawing.Point(211, 40);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(491, 150);
			this.lblMsg.TabIndex = 2;
			this.lblMsg.Text = "label1";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Alert.png");
			this.imageList1.Images.SetKeyName(1, "noun_Check_150.png");
			// 
			// pcbIcon
			// 
			this.pcbIcon.BackColor = System.Drawing.Color.Transparent;
			this.pcbIcon.Location = new System.Drawing.Point(24, 40);
			this.pcbIcon.Name = "pcbIcon";
			this.pcbIcon.Size = new System.Drawing.Size(150, 150);
			this.pcbIcon.TabIndex = 1;
			this.pcbIcon.TabStop = false;
			// 
			// FormMsg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(731, 253);
			this.Controls.Add(this.lblMsg);
			this.Controls.Add(this.pcbIcon);
			this.Controls.Add(this.button1);
			this.Name = "FormMsg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FormMsg_Load);
			((System.ComponentModel.ISupportInitialize)(this.pcbIcon)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
