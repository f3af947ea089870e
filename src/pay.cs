/*
 * Builds a fixed dialog with the rate label and a 180×180 picture read from the form's resources,
 * then registers it with the shared skin manager so it takes the common theme.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SptmApp
{
    /// <summary>
    /// Shows the recharge rate and the payment code. Payment itself happens outside the program,
    /// so the dialog takes no money and changes no balance.
    /// </summary>
    public class pay : MaterialForm
    {
        public pay()
        {
            InitializeComponent();
            MaterialSkinManager.Instance.AddFormToManage(this);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(pay));
            this.materialLabel1 = new MaterialLabel();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new Font("Roboto", 11f);
            this.materialLabel1.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel1.Location = new System.Drawing.Point(60, 74);
            this.materialLabel1.MouseState = MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(220, 19);
            this.materialLabel1.TabIndex = 0;
            this.materialLabel1.Text = "会员充值：1元RMB=100个码币";
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(80, 106);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 180);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(340, 310);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.materialLabel1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "pay";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "购买码币";
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private MaterialLabel materialLabel1;

        private PictureBox pictureBox1;
    }
}
