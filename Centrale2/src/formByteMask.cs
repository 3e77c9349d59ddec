/*
 * Shows a small tool dialog that edits one byte as eight labelled check boxes, where bit i belongs
 * to ckb{i}. The caller sets mask, etichette and TitleMask before showing it. On Load, setMask
 * copies labels and bit states into the boxes and sets the group title. The Ok button rebuilds
 * mask from the visible boxes and closes with DialogResult.OK. ckbMask and listBox1 are hidden;
 * SetBoxTest fills listBox1 with its own check boxes and owner-drawn labels.
 */
namespace Centrale2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using myLib;

    /// <summary>
    /// Finestra per modificare una maschera di 8 bit tramite checkbox con etichette.
    /// </summary>
    public class FormByteMask : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckedListBox ckbMask;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btOkCause;
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// setMask and btOkCause find ckb0 to ckb7 by name ("ckb" + bit index), so their Name
        /// values must keep that pattern.
        /// </summary>
        private CheckBox ckb3;
        private CheckBox ckb2;
        private CheckBox ckb1;
        private CheckBox ckb0;
        private CheckBox ckb7;
        private CheckBox ckb6;
        private CheckBox ckb5;
        private CheckBox ckb4;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Input and result: starts at 255 (all eight bits set); after Ok it holds only the bits of
      /// visible boxes.
      /// </summary>
      public byte mask = 255;
      /// <summary>
      /// One label per bit, index equal to bit number; an empty string hides that bit's box.
      /// </summary>
      public string[] etichette = new string[8];
      public string TitleMask="";


      public FormByteMask()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
           if(disposing && components != null)
            {
                components.Dispose();
            }
        base.Dispose(disposing);
      }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormByteMask));
            this.ckbMask = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckb7 = new System.Windows.Forms.CheckBox();
            this.ckb6 = new System.Windows.Forms.CheckBox();
            this.ckb5 = new System.Windows.Forms.CheckBox();
            this.ckb4 = new System.Windows.Forms.CheckBox();
            this.ckb3 = new System.Windows.Forms.CheckBox();
            this.ckb2 = new System.Windows.Forms.CheckBox();
            this.ckb1 = new System.Windows.Forms.CheckBox();
            this.ckb0 = new System.Windows.Forms.CheckBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btOkCause = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckbMask
            // 
            this.ckbMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ckbMask.FormattingEnabled = true;
            this.ckbMask.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "4",
            "4",
            "5",
            "6",
            "7"});
            this.ckbMask.Location = new System.Drawing.Point(82, 22);
            this.ckbMask.Name = "ckbMask";
            this.ckbMask.Size = new System.Drawing.Size(100, 47);
            this.ckbMask.TabIndex = 19;
            this.ckbMask.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckb7);
            this.groupBox1.Controls.Add(this.ckb6);
            this.groupBox1.Controls.Add(this.ckb5);
            this.groupBox1.Controls.Add(this.ckb4);
            this.groupBox1.Controls.Add(this.ckb3);
            this.groupBox1.Controls.Add(this.ckb2);
            this.groupBox1.Controls.Add(this.ckb1);
            this.groupBox1.Controls.Add(this.ckb0);
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.btOkCause);
            this.groupBox1.Controls.Add(this.ckbMask);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 197);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // ckb7
            // 
            this.ckb7.AutoSize = true;
            this.ckb7.Location = new System.Drawing.Point(9, 135);
            this.ckb7.Name = "ckb7";
            this.ckb7.Size = new System.Drawing.Size(50, 17);
            this.ckb7.TabIndex = 29;
            this.ckb7.Text = "ckb1";
            this.ckb7.UseVisualStyleBackColor = true;
            // 
            // ckb6
            // 
            this.ckb6.AutoSize = true;
            this.ckb6.Location = new System.Drawing.Point(9, 120);
            this.ckb6.Name = "ckb6";
            this.ckb6.Size = new System.Drawing.Size(50, 17);
            this.ckb6.TabIndex = 28;
            this.ckb6.Text = "ckb1";
            this.ckb6.UseVisualStyleBackColor = true;
            // 
            // ckb5
            // 
            this.ckb5.AutoSize = true;
            this.ckb5.Location = new System.Drawing.Point(9, 105);
            this.ckb5.Name = "ckb5";
            this.ckb5.Size = new System.Drawing.Size(50, 17);
            this.ckb5.TabIndex = 27;
            this.ckb5.Text = "ckb1";
            this.ckb5.UseVisualStyleBackColor = true;
            // 
            // ckb4
            // 
            this.ckb4.AutoSize = true;
            this.ckb4.Location = new System.Drawing.Point(9, 90);
            this.ckb4.Name = "ckb4";
            this.ckb4.Size = new System.Drawing.Size(50, 17);
            this.ckb4.TabIndex = 26;
            this.ckb4.Text = "ckb1";
            this.ckb4.UseVisualStyleBackColor = true;
            // 
            // ckb3
            // 
            this.ckb3.AutoSize = true;
            this.ckb3.Location = new System.Drawing.Point(9, 75);
            this.ckb3.Name = "ckb3";
            this.ckb3.Size = new System.Drawing.Size(50, 17);
            this.ckb3.TabIndex = 25;
            this.ckb3.Text = "ckb1";
            this.ckb3.UseVisualStyleBackColor = true;
            // 
            // ckb2
            // 
            this.ckb2.AutoSize = true;
            this.ckb2.Location = new System.Drawing.Point(9, 60);
            this.ckb2.Name = "ckb2";
            this.ckb2.Size = new System.Drawing.Size(50, 17);
            this.ckb2.TabIndex = 24;
            this.ckb2.Text = "ckb1";
            this.ckb2.UseVisualStyleBackColor = true;
            // 
            // ckb1
            // 
            this.ckb1.AutoSize = true;
            this.ckb1.Location = new System.Drawing.Point(9, 45);
            this.ckb1.Name = "ckb1";
            this.ckb1.Size = new System.Drawing.Size(50, 17);
            this.ckb1.TabIndex = 23;
            this.ckb1.Text = "ckb1";
            this.ckb1.UseVisualStyleBackColor = true;
            // 
            // ckb0
            // 
            this.ckb0.AutoSize = true;
            this.ckb0.Location = new System.Drawing.Point(9, 30);
            this.ckb0.Name = "ckb0";
            this.ckb0.Size = new System.Drawing.Size(50, 17);
            this.ckb0.TabIndex = 22;
            this.ckb0.Text = "ckb1";
            this.ckb0.UseVisualStyleBackColor = true;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(188, 22);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(196, 134);
            this.listBox1.TabIndex = 21;
            this.listBox1.Visible = false;
            // 
            // btOkCause
            // 
            this.btOkCause.Location = new System.Drawing.Point(136, 162);
            this.btOkCause.Name = "btOkCause";
            this.btOkCause.Size = new System.Drawing.Size(75, 22);
            this.btOkCause.TabIndex = 20;
            this.btOkCause.Text = "Ok";
            this.btOkCause.UseVisualStyleBackColor = true;
            this.btOkCause.Click += new System.EventHandler(this.btOkCause_Click);
            // 
            // FormByteMask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(235, 202);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormByteMask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormByteMask_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Riempie la lista e imposta testo e stato delle checkbox in base alla maschera e alle etichette.
        /// Le checkbox senza etichetta vengono nascoste.
        /// </summary>
        private void setMask(ref CheckedListBox box, byte mask, string[] etichette)
        {
            // Replaces the designer's placeholder items, leaving one list item per label.
            box.Items.Clear();
            byte i = new byte();

            foreach (string e in etichette)
            {

                // Items.Count before the add equals i, so the list item and ckb{i} read the same
                // bit. For example, mask 5 (binary 101) checks bits 0 and 2.
                box.Items.Add(e, general.IsBitSet(mask, System.Convert.ToByte(box.Items.Count)));

                // Labels past the eighth find no ckb control and only go into the list.
                if (this.Controls.Find("ckb" + i.ToString(), true).Length > 0)
                {
                    CheckBox c = (CheckBox)this.Controls.Find("ckb" + i.ToString(), true)[0];
                    if (e != "")
                    {
                        c.Text = e;
                        c.Checked = general.IsBitSet(mask, i);
                    }
                    else
                    {
                        c.Visible = false;
                    }
                }

                i++;
            }
        }

        private void SetBoxTest(byte mask, string[] etichette)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("name");
            dt.Columns.Add("status", typeof(bool));

            // Reads exactly eight labels, so etichette needs at least eight entries.
            for (int i2 = 0; i2 < 8; i2++)
            {
                dt.Rows.Add(etichette[i2], general.IsBitSet(mask, System.Convert.ToByte(i2)));
            }

            CheckBox[] arrayCheckBox = new CheckBox[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                arrayCheckBox[i] = new System.Windows.Forms.CheckBox();
                arrayCheckBox[i].Text = "";
                arrayCheckBox[i].Checked = (bool)dt.Rows[i]["status"];
                if (dt.Rows[i]["name"].ToString() != "")
                    arrayCheckBox[i].Enabled = true;
                else
                    arrayCheckBox[i].Enabled = false;
                arrayCheckBox[i].Height = listBox1.ItemHeight;
                arrayCheckBox[i].Width = 15;
                // Each box sits at the top of its list row; listBox1_DrawItem draws the row text
                // 16 pixels to its right.
                arrayCheckBox[i].Location = new Point(0, listBox1.ItemHeight * i);

                listBox1.Controls.Add(arrayCheckBox[i]);
                listBox1.Items.Add(dt.Rows[i]["name"].ToString());
            }

            //setting the treatment of the list-items drawing
            listBox1.DrawMode = DrawMode.OwnerDrawFixed;
            //registering the item-drawing-event handler
            listBox1.DrawItem += new DrawItemEventHandler(listBox1_DrawItem);

        }

        private void FormByteMask_Load(object sender, System.EventArgs e)
        {
            this.setMask(ref this.ckbMask, this.mask, this.etichette);
            groupBox1.Text = TitleMask;
        }


        private void btOkCause_Click(object sender, System.EventArgs e)
        {

            // Starts from zero, so bits whose box is hidden come back clear. For example, with
            // labels only for bits 0 to 3, all checked, a mask of 255 on entry gives 15.
            this.mask = 0;
            for (int i = 0; i < 8; i++)
            {
                if (this.Controls.Find("ckb"+i.ToString(),true).Length>0)
                {
                    CheckBox c = (CheckBox)this.Controls.Find("ckb" + i.ToString(), true)[0];
                    if (c.Visible)
                    {
                        this.mask = general.SetBit(this.mask, Convert.ToByte(i), c.Checked);
                    }
                }
            }
            // The dialog result leaves the form undisposed, so the caller can still read mask after
            // the dialog returns (Hide alone leaves the other windows disabled under Mono).
            this.DialogResult = DialogResult.OK;
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Rectangle rect = e.Bounds;

            //move 16 pixels to the right to leave a space for the kept checkbox
            rect.X = 16;
            // Draws the plain item text; the check box placed over the row shows the bit state.
            e.Graphics.DrawString(listBox1.Items[e.Index].ToString(),
                               e.Font,
                               new SolidBrush(e.ForeColor),
                               rect);

        }
    }
}
