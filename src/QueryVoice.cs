/*
 * A MaterialSkin-styled Windows Forms window that looks up a 13-digit barcode on a server, shows
 * and speaks the product details, and lets the user copy them, save the drawn barcode image or
 * submit a new price. The query handler checks connectivity, length, digits and check digit, then
 * calls Request_Api.query and charges one coin through Account.consume before it fills the second
 * tab, draws the barcode and reads the name and price aloud. The coin balance and membership tier
 * come from the shared Account.info. A one-second timer started in Query_Load keeps the balance
 * label current and blinks a warning icon when fewer than 100 coins remain.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using SptmApp.bCloud.ResponseEntity;
using SptmApp.bCloud.ServiceApi;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SptmApp.bCloud;
using SptmApp.bCloud.comm;

namespace SptmApp
{
    public class QueryVoice : MaterialForm
    {
        public QueryVoice()
        {
            InitializeComponent();
            // The shared skin manager takes over this form's theme and colours once the designer
            // controls exist, so InitializeComponent must run first.
            materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.LightBlue200, TextShade.WHITE);
            // Takes a one-time snapshot of the remaining coins (total minus used); tips()
            // decrements this local copy after each paid query.
            this.mb = Account.info.AccessTotalCount - Account.info.AccessUsedCount;
            // The barcode PictureBox is built here rather than in the designer and is parented to
            // the divider on the result tab. Because Dock is Fill, it takes the divider's client
            // area and the 500x300 size set above does not last.
            this.pb = new PictureBox();
            this.pb.Height = 300;
            this.pb.Width = 500;
            this.pb.Parent = materialDivider1;
            this.pb.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Draws the text field's trimmed code as an EAN-13 image (magnify 1, height 120, font 16)
        /// and shows it stretched in pb. The save handler later copies this image.
        /// </summary>
        private void createbar()
        {
            EAN13 ean = new EAN13();
            ean.Magnify = 1;
            ean.Heigth = 120u;
            ean.FontSize = 16;
            Bitmap bitmap = ean.GetCodeImage(materialSingleLineTextField1.Text.Trim());
            this.pb.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pb.Image = bitmap;
        }

        /// <summary>
        /// Runs after each successful charge. It lowers the local coin count by one and shows it,
        /// and hides the warning icon until the next timer tick sets its visibility again.
        /// </summary>
        private void tips()
        {
            // The ??= creates this tooltip on the first call only; later calls reuse it and only
            // set its texts again.
            ToolTip tt = this.tips_tt ??= new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tt.SetToolTip(this.pictureBox7, "消费-1码币");
            tt.SetToolTip(this.materialFlatButton1, "消费-1码币");
            this.mb--;
            this.pictureBox7.Visible = false;
            this.materialLabel3.Text = mb.ToString() + "码币";
        }

        private void materialFlatButton1_Click(object sender, EventArgs e)
        {
            // Same offline guard as in the other server handlers: if the host does not answer a
            // ping, net_state is set to 0 and nothing is sent.
            if (!ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            string sptm = this.materialSingleLineTextField1.Text.Trim();
            // Accepts exactly 13 characters that cfunc.IsNumeric accepts; any other length stops
            // the query here.
            if (sptm.Length != 13 || !cfunc.IsNumeric(sptm))
            {
                MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                return;
            }
            // The helper returns the code with a computed check digit. If that differs from the
            // input, the corrected code is written into the field and the method returns before
            // any request or charge, so the user must click again to query it.
            string crc_sptm = BarCodeHelper.EAN13_CRC_TEST(sptm);
            if (crc_sptm != sptm)
            {
                MessageBox.Show("校验位错误，修正后的条码号为：" + crc_sptm);
                this.materialSingleLineTextField1.Text = crc_sptm;
                return;
            }
            try
            {
                queryResponseEntity model = Request_Api.query(sptm, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                // A ProductCode of "-1" is taken as the server's too-many-queries signal; no coin
                // is charged in that branch.
                if (model.ProductCode == "-1")
                {
                    MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
                }
                else
                {
                    // The coin is charged before anything is shown; if Account.consume returns
                    // false, the result tab is not opened and the fields keep their earlier
                    // values.
                    if (Account.consume(sptm, 1))
                    {
                        this.tips();
                        this.materialTabControl1.SelectedIndex = 1;
                        this.contry_label.Text = model.ProductContry;
                        this.productname_label.Text = model.ProductName;
                        this.barcode_label.Text = model.ProductCode;
                        this.price_label.Text = model.ProductPrice;
                        this.materialSingleLineTextField2.Text = model.ProductPrice;
                        this.firm_label.Text = model.ProductFirmName;
                        this.spec_label.Text = model.ProductSpecifications;
                        // Must run after validation, because createbar reads the text field, which
                        // by now holds the checked 13-digit code.
                        this.createbar();
                        speech_sptm speech = new speech_sptm();
                        string msg = model.ProductName + "," + model.ProductPrice + "元";
                        // The spoken text is the product name, a comma, the price and the yuan
                        // sign, e.g. "Milk,3.5元".
                        speech.SpeechVideo_Read(1, 40, msg);
                    }
                    else
                    {
                        MessageBox.Show("您的码币不足，请充值后再使用！！");
                    }
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        /// <summary>
        /// Picks the membership badge from Points using four disjoint ranges: below 1000, 1000 to
        /// 4999, 5000 to 9999, and 10000 or more. Only one branch matches; for example, Points =
        /// 5000 fails the second test and loads the third image.
        /// </summary>
        private void InitRes()
        {
            if (Account.info.Points < 1000)
            {
                this.pictureBox5.Image = ApiService.getPicture("http://www.barcode-cloud.example/images/hy1.png");
            }
            if (Account.info.Points >= 1000 && Account.info.Points < 5000)
            {
                this.pictureBox5.Image = ApiService.getPicture("http://www.barcode-cloud.example/images/hy2.png");
            }
            if (Account.info.Points >= 5000 && Account.info.Points < 10000)
            {
                this.pictureBox5.Image = ApiService.getPicture("http://www.barcode-cloud.example/images/hy3.png");
            }
            if (Account.info.Points >= 10000)
            {
                this.pictureBox5.Image = ApiService.getPicture("http://www.barcode-cloud.example/images/hy4.png");
            }
        }

        /// <summary>
        /// Fills the greeting and coin label, loads the tier badge, then starts the 1000 ms timer
        /// that drives query_timer1_Tick.
        /// </summary>
        private void Query_Load(object sender, EventArgs e)
        {
            this.materialLabel1.Text = "尊敬的" + Account.info.UserNickname + "会员您好！";
            this.materialLabel3.Text = this.mb.ToString() + "码币";
            this.InitRes();
            this.query_timer1.Enabled = true;
            this.query_timer1.Interval = 1000;
            this.query_timer1.Start();
        }

        private void materialFlatButton2_Click(object sender, EventArgs e)
        {
            if (!ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            // Returns to the input tab; the earlier result stays on the second tab until the next
            // successful query overwrites it.
            this.materialTabControl1.SelectedIndex = 0;
        }

        private void materialFlatButton6_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Each tick recomputes the balance from Account.info, which replaces the value tips()
        /// wrote from mb. Below 100 coins, the warning icon shows on even counts and hides on odd
        /// ones, so it blinks with a two-second period. At 100 or more it stays visible.
        /// </summary>
        private void query_timer1_Tick(object sender, EventArgs e)
        {
            this.cnt++;
            // Wraps the counter at 10000 so it never grows without bound. Parity still alternates
            // across the wrap: 9999 is odd and hides the icon, and the next value, 0, is even and
            // shows it.
            if (this.cnt == 10000)
            {
                this.cnt = 0;
            }
            int delt = Account.info.AccessTotalCount - Account.info.AccessUsedCount;
            this.materialLabel3.Text = delt.ToString() + "码币";
            if (delt < 100)
            {
                if (this.cnt % 2 == 0)
                {
                    this.pictureBox7.Visible = true;
                    this.TT.SetToolTip(this.pictureBox7, "当前码币即将不足，为不影响您的正常使用，请尽快充值");
                    this.TT.ShowAlways = true;
                    return;
                }
                this.pictureBox7.Visible = false;
                this.TT.SetToolTip(this.pictureBox7, "当前码币即将不足，为不影响您的正常使用，请尽快充值");
                this.TT.ShowAlways = true;
                return;
            }
            this.pictureBox7.Visible = true;
        }

        /// <summary>
        /// Uses the same four point ranges as InitRes to name the tier (bronze, silver, gold,
        /// platinum) and appends the current points.
        /// </summary>
        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            if (Account.info.Points < 1000)
            {
                this.TT.SetToolTip(this.pictureBox5, "青铜会员，当前积分：" + Account.info.Points.ToString());
            }
            if (Account.info.Points >= 1000 && Account.info.Points < 5000)
            {
                this.TT.SetToolTip(this.pictureBox5, "白银会员，当前积分：" + Account.info.Points.ToString());
            }
            if (Account.info.Points >= 5000 && Account.info.Points < 10000)
            {
                this.TT.SetToolTip(this.pictureBox5, "黄金会员，当前积分：" + Account.info.Points.ToString());
            }
            if (Account.info.Points >= 10000)
            {
                this.TT.SetToolTip(this.pictureBox5, "铂金会员，当前积分：" + Account.info.Points.ToString());
            }
        }

        private void pictureBox7_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is chosen from the live balance in Account.info, not from mb.
            if (Account.info.AccessTotalCount - Account.info.AccessUsedCount > 100)
            {
                this.TT.SetToolTip(this.pictureBox7, "当前码币余量充足，您可放心使用");
                return;
            }
            this.TT.SetToolTip(this.pictureBox7, "当前码币即将不足，为不影响您的正常使用，请尽快充值");
        }

        private void pictureBox6_MouseHover(object sender, EventArgs e)
        {
            this.TT.SetToolTip(this.pictureBox6, "会员充值：1元RMB=100个码币");
        }

        private void pictureBox8_MouseHover(object sender, EventArgs e)
        {
            this.TT.SetToolTip(this.pictureBox8, "退出本软件");
        }

        private void materialFlatButton5_Click(object sender, EventArgs e)
        {
            pay frmpay = new pay();
            frmpay.ShowDialog();
        }

        private void materialFlatButton4_Click(object sender, EventArgs e)
        {
            // Saves a copy of the drawn barcode. The default file name is "ean13-" plus the field
            // text, or a fixed name when the field is empty.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "图片保存";
            dialog.Filter = "jpeg|*.jpg|png|*.png";
            if (materialSingleLineTextField1.Text.Length > 0)
            {
                dialog.FileName = "ean13-" + materialSingleLineTextField1.Text;
            }
            else
            {
                dialog.FileName = "ean13条码图片";
            }
            dialog.DefaultExt = "jpg";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string path = dialog.FileName;
                if (path != "" && path != null)
                {
                    // Takes the text after the last '.'. With no dot, LastIndexOf gives -1, so the
                    // whole path is used and falls to the JPEG default. A path that ends in '.'
                    // gives "", and then nothing is saved and no message is shown.
                    string fileType = path.Substring(path.LastIndexOf(".") + 1);
                    ImageFormat imgformat = null;
                    if (fileType != "")
                    {
                        switch (fileType)
                        {
                            case "jpg":
                                imgformat = System.Drawing.Imaging.ImageFormat.Jpeg;
                                break;
                            case "png":
                                imgformat = System.Drawing.Imaging.ImageFormat.Png;
                                break;
                            default:
                                imgformat = System.Drawing.Imaging.ImageFormat.Jpeg;
                                break;
                        }
                        try
                        {
                            // The copy is disposed by the using block while pb.Image is left in
                            // place. If no barcode has been drawn yet, pb.Image is null and the
                            // copy throws, and the catch below reports it as a save failure.
                            using (Bitmap img = new Bitmap(pb.Image))
                            {
                                img.Save(path, imgformat);
                            }
                            MessageBox.Show("保存路径：" + path, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("图片保存失败：" + ex.Message, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void materialFlatButton3_Click(object sender, EventArgs e)
        {
            // Builds one line from six result labels in the order country, firm, name,
            // specification, price, barcode, each followed by ';', e.g. "A;B;C;D;E;F;".
            string msg = "";
            msg = msg + this.contry_label.Text + ";";
            msg = msg + this.firm_label.Text + ";";
            msg = msg + this.productname_label.Text + ";";
            msg = msg + this.spec_label.Text + ";";
            msg = msg + this.price_label.Text + ";";
            msg = msg + this.barcode_label.Text + ";";
            Clipboard.SetDataObject(msg);
            this.materialFlatButton3.Text = "文本已复制";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            try
            {
                // Sends the edited price from the second text field together with the barcode
                // shown on the result tab. Only the reply "no" counts as failure; any other
                // priceResult is reported as success.
                var model = Request_Api.setpirice(Account.info.UserId, Account.info.AccessKeyId, this.materialSingleLineTextField2.Text.Trim(), this.barcode_label.Text);
                if (model.priceResult == "no")
                {
                    MessageBox.Show("价格信息更新失败");
                }
                else
                {
                    MessageBox.Show("价格已更新");
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The first tab holds the code input and query button, and the second
        /// holds the result labels, price editor and action buttons. The timer is created in
        /// components, so Dispose releases it, and Load is wired to Query_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QueryVoice));
            this.materialFlatButton6 = new MaterialFlatButton();
            this.pictureBox8 = new PictureBox();
            this.materialLabel3 = new MaterialLabel();
            this.pictureBox7 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.materialFlatButton5 = new MaterialFlatButton();
            this.materialLabel2 = new MaterialLabel();
            this.materialLabel1 = new MaterialLabel();
            this.materialTabControl1 = new MaterialTabControl();
            this.tabPage1 = new TabPage();
            this.materialFlatButton7 = new MaterialFlatButton();
            this.pictureBox1 = new PictureBox();
            this.materialFlatButton1 = new MaterialFlatButton();
            this.materialLabel4 = new MaterialLabel();
            this.materialSingleLineTextField1 = new MaterialSingleLineTextField();
            this.tabPage2 = new TabPage();
            this.materialSingleLineTextField2 = new MaterialSingleLineTextField();
            this.button1 = new Button();
            this.materialFlatButton4 = new MaterialFlatButton();
            this.materialFlatButton3 = new MaterialFlatButton();
            this.barcode_label = new MaterialLabel();
            this.materialLabel12 = new MaterialLabel();
            this.materialDivider1 = new MaterialDivider();
            this.price_label = new MaterialLabel();
            this.spec_label = new MaterialLabel();
            this.productname_label = new MaterialLabel();
            this.firm_label = new MaterialLabel();
            this.contry_label = new MaterialLabel();
            this.materialFlatButton2 = new MaterialFlatButton();
            this.materialLabel10 = new MaterialLabel();
            this.materialLabel9 = new MaterialLabel();
            this.materialLabel8 = new MaterialLabel();
            this.materialLabel7 = new MaterialLabel();
            this.materialLabel6 = new MaterialLabel();
            this.query_timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
            this.materialTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.tabPage2.SuspendLayout();
            base.SuspendLayout();
            this.materialFlatButton6.AutoSize = true;
            this.materialFlatButton6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton6.Depth = 0;
            this.materialFlatButton6.Icon = null;
            this.materialFlatButton6.Location = new System.Drawing.Point(715, 67);
            this.materialFlatButton6.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton6.MouseState = MouseState.HOVER;
            this.materialFlatButton6.Name = "materialFlatButton6";
            this.materialFlatButton6.Primary = false;
            this.materialFlatButton6.Size = new Size(51, 36);
            this.materialFlatButton6.TabIndex = 41;
            this.materialFlatButton6.Text = "退出";
            this.materialFlatButton6.UseVisualStyleBackColor = true;
            this.materialFlatButton6.Click += new EventHandler(this.materialFlatButton6_Click);
            this.pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
            this.pictureBox8.Location = new System.Drawing.Point(675, 67);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(39, 36);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 40;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.MouseHover += new EventHandler(this.pictureBox8_MouseHover);
            this.materialLabel3.AutoSize = true;
            this.materialLabel3.Depth = 0;
            this.materialLabel3.Font = new Font("Roboto", 11f);
            this.materialLabel3.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel3.Location = new System.Drawing.Point(462, 74);
            this.materialLabel3.MouseState = MouseState.HOVER;
            this.materialLabel3.Name = "materialLabel3";
            this.materialLabel3.Size = new System.Drawing.Size(73, 19);
            this.materialLabel3.TabIndex = 39;
            this.materialLabel3.Text = "1000码币";
            this.pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
            this.pictureBox7.Location = new System.Drawing.Point(431, 69);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(29, 29);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 38;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.MouseHover += new EventHandler(this.pictureBox7_MouseHover);
            this.pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
            this.pictureBox6.Location = new System.Drawing.Point(539, 67);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(39, 36);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 37;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.MouseHover += new EventHandler(this.pictureBox6_MouseHover);
            this.pictureBox5.Location = new System.Drawing.Point(8, 67);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(39, 36);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 36;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "";
            this.pictureBox5.MouseHover += new EventHandler(this.pictureBox5_MouseHover);
            this.materialFlatButton5.AutoSize = true;
            this.materialFlatButton5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton5.Depth = 0;
            this.materialFlatButton5.Icon = null;
            this.materialFlatButton5.Location = new System.Drawing.Point(577, 67);
            this.materialFlatButton5.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton5.MouseState = MouseState.HOVER;
            this.materialFlatButton5.Name = "materialFlatButton5";
            this.materialFlatButton5.Primary = false;
            this.materialFlatButton5.Size = new Size(81, 36);
            this.materialFlatButton5.TabIndex = 35;
            this.materialFlatButton5.Text = "购买码币";
            this.materialFlatButton5.UseVisualStyleBackColor = true;
            this.materialFlatButton5.Click += new EventHandler(this.materialFlatButton5_Click);
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new Font("Roboto", 11f);
            this.materialLabel2.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel2.Location = new System.Drawing.Point(351, 74);
            this.materialLabel2.MouseState = MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size(77, 19);
            this.materialLabel2.TabIndex = 34;
            this.materialLabel2.Text = "当前剩余:";
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new Font("Roboto", 11f);
            this.materialLabel1.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel1.Location = new System.Drawing.Point(53, 74);
            this.materialLabel1.MouseState = MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(108, 19);
            this.materialLabel1.TabIndex = 33;
            this.materialLabel1.Text = "materialLabel1";
            this.materialTabControl1.Controls.Add(this.tabPage1);
            this.materialTabControl1.Controls.Add(this.tabPage2);
            this.materialTabControl1.Depth = 0;
            this.materialTabControl1.Location = new System.Drawing.Point(8, 109);
            this.materialTabControl1.MouseState = MouseState.HOVER;
            this.materialTabControl1.Name = "materialTabControl1";
            this.materialTabControl1.SelectedIndex = 0;
            this.materialTabControl1.Size = new System.Drawing.Size(780, 334);
            this.materialTabControl1.TabIndex = 42;
            this.tabPage1.BackColor = Color.White;
            this.tabPage1.Controls.Add(this.materialFlatButton7);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.materialFlatButton1);
            this.tabPage1.Controls.Add(this.materialLabel4);
            this.tabPage1.Controls.Add(this.materialSingleLineTextField1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(772, 308);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.materialFlatButton7.AutoSize = true;
            this.materialFlatButton7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton7.Depth = 0;
            this.materialFlatButton7.Icon = null;
            this.materialFlatButton7.Location = new System.Drawing.Point(647, 83);
            this.materialFlatButton7.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton7.MouseState = MouseState.HOVER;
            this.materialFlatButton7.Name = "materialFlatButton7";
            this.materialFlatButton7.Primary = false;
            this.materialFlatButton7.Size = new Size(112, 36);
            this.materialFlatButton7.TabIndex = 7;
            this.materialFlatButton7.Text = "有疑问请扫码";
            this.materialFlatButton7.UseVisualStyleBackColor = true;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(663, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(79, 68);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.materialFlatButton1.AutoSize = true;
            this.materialFlatButton1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton1.Depth = 0;
            this.materialFlatButton1.Icon = null;
            this.materialFlatButton1.Location = new System.Drawing.Point(323, 184);
            this.materialFlatButton1.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton1.MouseState = MouseState.HOVER;
            this.materialFlatButton1.Name = "materialFlatButton1";
            this.materialFlatButton1.Primary = false;
            this.materialFlatButton1.Size = new Size(81, 36);
            this.materialFlatButton1.TabIndex = 3;
            this.materialFlatButton1.Text = "点击查询";
            this.materialFlatButton1.UseVisualStyleBackColor = true;
            this.materialFlatButton1.Click += new EventHandler(this.materialFlatButton1_Click);
            this.materialLabel4.AutoSize = true;
            this.materialLabel4.Depth = 0;
            this.materialLabel4.Font = new Font("Roboto", 11f);
            this.materialLabel4.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel4.Location = new System.Drawing.Point(198, 93);
            this.materialLabel4.MouseState = MouseState.HOVER;
            this.materialLabel4.Name = "materialLabel4";
            this.materialLabel4.Size = new System.Drawing.Size(73, 19);
            this.materialLabel4.TabIndex = 1;
            this.materialLabel4.Text = "条码号：";
            this.materialSingleLineTextField1.Depth = 0;
            this.materialSingleLineTextField1.Hint = "请输入13位条码号或连接条码识别设备";
            this.materialSingleLineTextField1.Location = new System.Drawing.Point(286, 93);
            this.materialSingleLineTextField1.MaxLength = 32767;
            this.materialSingleLineTextField1.MouseState = MouseState.HOVER;
            this.materialSingleLineTextField1.Name = "materialSingleLineTextField1";
            this.materialSingleLineTextField1.PasswordChar = '\0';
            this.materialSingleLineTextField1.SelectedText = "";
            this.materialSingleLineTextField1.SelectionLength = 0;
            this.materialSingleLineTextField1.SelectionStart = 0;
            this.materialSingleLineTextField1.Size = new Size(269, 23);
            this.materialSingleLineTextField1.TabIndex = 0;
            this.materialSingleLineTextField1.TabStop = false;
            this.materialSingleLineTextField1.UseSystemPasswordChar = false;
            this.tabPage2.BackColor = Color.White;
            this.tabPage2.Controls.Add(this.materialSingleLineTextField2);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.materialFlatButton4);
            this.tabPage2.Controls.Add(this.materialFlatButton3);
            this.tabPage2.Controls.Add(this.barcode_label);
            this.tabPage2.Controls.Add(this.materialLabel12);
            this.tabPage2.Controls.Add(this.materialDivider1);
            this.tabPage2.Controls.Add(this.price_label);
            this.tabPage2.Controls.Add(this.spec_label);
            this.tabPage2.Controls.Add(this.productname_label);
            this.tabPage2.Controls.Add(this.firm_label);
            this.tabPage2.Controls.Add(this.contry_label);
            this.tabPage2.Controls.Add(this.materialFlatButton2);
            this.tabPage2.Controls.Add(this.materialLabel10);
            this.tabPage2.Controls.Add(this.materialLabel9);
            this.tabPage2.Controls.Add(this.materialLabel8);
            this.tabPage2.Controls.Add(this.materialLabel7);
            this.tabPage2.Controls.Add(this.materialLabel6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(772, 308);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.materialSingleLineTextField2.Depth = 0;
            this.materialSingleLineTextField2.Hint = "";
            this.materialSingleLineTextField2.Location = new System.Drawing.Point(146, 178);
            this.materialSingleLineTextField2.MaxLength = 32767;
            this.materialSingleLineTextField2.MouseState = MouseState.HOVER;
            this.materialSingleLineTextField2.Name = "materialSingleLineTextField2";
            this.materialSingleLineTextField2.PasswordChar = '\0';
            this.materialSingleLineTextField2.SelectedText = "";
            this.materialSingleLineTextField2.SelectionLength = 0;
            this.materialSingleLineTextField2.SelectionStart = 0;
            this.materialSingleLineTextField2.Size = new Size(112, 23);
            this.materialSingleLineTextField2.TabIndex = 18;
            this.materialSingleLineTextField2.TabStop = false;
            this.materialSingleLineTextField2.UseSystemPasswordChar = false;
            this.button1.Location = new System.Drawing.Point(264, 176);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "调整价格";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.materialFlatButton4.AutoSize = true;
            this.materialFlatButton4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton4.Depth = 0;
            this.materialFlatButton4.Icon = null;
            this.materialFlatButton4.Location = new System.Drawing.Point(511, 263);
            this.materialFlatButton4.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton4.MouseState = MouseState.HOVER;
            this.materialFlatButton4.Name = "materialFlatButton4";
            this.materialFlatButton4.Primary = false;
            this.materialFlatButton4.Size = new Size(81, 36);
            this.materialFlatButton4.TabIndex = 16;
            this.materialFlatButton4.Text = "保存条码";
            this.materialFlatButton4.UseVisualStyleBackColor = true;
            this.materialFlatButton4.Click += new EventHandler(this.materialFlatButton4_Click);
            this.materialFlatButton3.AutoSize = true;
            this.materialFlatButton3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton3.Depth = 0;
            this.materialFlatButton3.Icon = null;
            this.materialFlatButton3.Location = new System.Drawing.Point(315, 263);
            this.materialFlatButton3.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton3.MouseState = MouseState.HOVER;
            this.materialFlatButton3.Name = "materialFlatButton3";
            this.materialFlatButton3.Primary = false;
            this.materialFlatButton3.Size = new Size(112, 36);
            this.materialFlatButton3.TabIndex = 15;
            this.materialFlatButton3.Text = "复制产品信息";
            this.materialFlatButton3.UseVisualStyleBackColor = true;
            this.materialFlatButton3.Click += new EventHandler(this.materialFlatButton3_Click);
            this.barcode_label.AutoSize = true;
            this.barcode_label.Depth = 0;
            this.barcode_label.Font = new Font("Roboto", 11f);
            this.barcode_label.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.barcode_label.Location = new System.Drawing.Point(142, 204);
            this.barcode_label.MouseState = MouseState.HOVER;
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new System.Drawing.Size(116, 19);
            this.barcode_label.TabIndex = 14;
            this.barcode_label.Text = "materialLabel16";
            this.materialLabel12.AutoSize = true;
            this.materialLabel12.Depth = 0;
            this.materialLabel12.Font = new Font("Roboto", 11f);
            this.materialLabel12.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel12.Location = new System.Drawing.Point(27, 204);
            this.materialLabel12.MouseState = MouseState.HOVER;
            this.materialLabel12.Name = "materialLabel12";
            this.materialLabel12.Size = new System.Drawing.Size(89, 19);
            this.materialLabel12.TabIndex = 13;
            this.materialLabel12.Text = "产品条码：";
            this.materialDivider1.BackColor = Color.FromArgb(31, 0, 0, 0);
            this.materialDivider1.Depth = 0;
            this.materialDivider1.Location = new System.Drawing.Point(440, 57);
            this.materialDivider1.MouseState = MouseState.HOVER;
            this.materialDivider1.Name = "materialDivider1";
            this.materialDivider1.Size = new Size(285, 182);
            this.materialDivider1.TabIndex = 12;
            this.materialDivider1.Text = "materialDivider1";
            this.price_label.AutoSize = true;
            this.price_label.Depth = 0;
            this.price_label.Font = new Font("Roboto", 11f);
            this.price_label.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.price_label.Location = new System.Drawing.Point(142, 176);
            this.price_label.MouseState = MouseState.HOVER;
            this.price_label.Name = "price_label";
            this.price_label.Size = new System.Drawing.Size(0, 19);
            this.price_label.TabIndex = 11;
            this.spec_label.AutoSize = true;
            this.spec_label.Depth = 0;
            this.spec_label.Font = new Font("Roboto", 11f);
            this.spec_label.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.spec_label.Location = new System.Drawing.Point(142, 146);
            this.spec_label.MouseState = MouseState.HOVER;
            this.spec_label.Name = "spec_label";
            this.spec_label.Size = new System.Drawing.Size(116, 19);
            this.spec_label.TabIndex = 10;
            this.spec_label.Text = "materialLabel15";
            this.productname_label.AutoSize = true;
            this.productname_label.Depth = 0;
            this.productname_label.Font = new Font("Roboto", 11f);
            this.productname_label.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.productname_label.Location = new System.Drawing.Point(142, 116);
            this.productname_label.MouseState = MouseState.HOVER;
            this.productname_label.Name = "productname_label";
            this.productname_label.Size = new System.Drawing.Size(116, 19);
            this.productname_label.TabIndex = 9;
            this.productname_label.Text = "materialLabel14";
            this.firm_label.AutoSize = true;
            this.firm_label.Depth = 0;
            this.firm_label.Font = new Font("Roboto", 11f);
            this.firm_label.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.firm_label.Location = new System.Drawing.Point(142, 82);
            this.firm_label.MouseState = MouseState.HOVER;
            this.firm_label.Name = "firm_label";
            this.firm_label.Size = new System.Drawing.Size(116, 19);
            this.firm_label.TabIndex = 8;
            this.firm_label.Text = "materialLabel13";
            this.contry_label.AutoSize = true;
            this.contry_label.Depth = 0;
            this.contry_label.Font = new Font("Roboto", 11f);
            this.contry_label.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.contry_label.Location = new System.Drawing.Point(142, 53);
            this.contry_label.MouseState = MouseState.HOVER;
            this.contry_label.Name = "contry_label";
            this.contry_label.Size = new System.Drawing.Size(116, 19);
            this.contry_label.TabIndex = 7;
            this.contry_label.Text = "materialLabel12";
            this.materialFlatButton2.AutoSize = true;
            this.materialFlatButton2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton2.Depth = 0;
            this.materialFlatButton2.Icon = null;
            this.materialFlatButton2.Location = new System.Drawing.Point(186, 263);
            this.materialFlatButton2.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton2.MouseState = MouseState.HOVER;
            this.materialFlatButton2.Name = "materialFlatButton2";
            this.materialFlatButton2.Primary = false;
            this.materialFlatButton2.Size = new Size(81, 36);
            this.materialFlatButton2.TabIndex = 6;
            this.materialFlatButton2.Text = "继续查询";
            this.materialFlatButton2.UseVisualStyleBackColor = true;
            this.materialFlatButton2.Click += new EventHandler(this.materialFlatButton2_Click);
            this.materialLabel10.AutoSize = true;
            this.materialLabel10.Depth = 0;
            this.materialLabel10.Font = new Font("Roboto", 11f);
            this.materialLabel10.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel10.Location = new System.Drawing.Point(27, 176);
            this.materialLabel10.MouseState = MouseState.HOVER;
            this.materialLabel10.Name = "materialLabel10";
            this.materialLabel10.Size = new System.Drawing.Size(89, 19);
            this.materialLabel10.TabIndex = 4;
            this.materialLabel10.Text = "产品价格：";
            this.materialLabel9.AutoSize = true;
            this.materialLabel9.Depth = 0;
            this.materialLabel9.Font = new Font("Roboto", 11f);
            this.materialLabel9.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel9.Location = new System.Drawing.Point(27, 82);
            this.materialLabel9.MouseState = MouseState.HOVER;
            this.materialLabel9.Name = "materialLabel9";
            this.materialLabel9.Size = new System.Drawing.Size(89, 19);
            this.materialLabel9.TabIndex = 3;
            this.materialLabel9.Text = "所属企业：";
            this.materialLabel8.AutoSize = true;
            this.materialLabel8.Depth = 0;
            this.materialLabel8.Font = new Font("Roboto", 11f);
            this.materialLabel8.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel8.Location = new System.Drawing.Point(27, 146);
            this.materialLabel8.MouseState = MouseState.HOVER;
            this.materialLabel8.Name = "materialLabel8";
            this.materialLabel8.Size = new System.Drawing.Size(89, 19);
            this.materialLabel8.TabIndex = 2;
            this.materialLabel8.Text = "产品规格：";
            this.materialLabel7.AutoSize = true;
            this.materialLabel7.Depth = 0;
            this.materialLabel7.Font = new Font("Roboto", 11f);
            this.materialLabel7.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel7.Location = new System.Drawing.Point(27, 116);
            this.materialLabel7.MouseState = MouseState.HOVER;
            this.materialLabel7.Name = "materialLabel7";
            this.materialLabel7.Size = new System.Drawing.Size(89, 19);
            this.materialLabel7.TabIndex = 1;
            this.materialLabel7.Text = "产品名称：";
            this.materialLabel6.AutoSize = true;
            this.materialLabel6.Depth = 0;
            this.materialLabel6.Font = new Font("Roboto", 11f);
            this.materialLabel6.ForeColor = Color.FromArgb(222, 0, 0, 0);
            this.materialLabel6.Location = new System.Drawing.Point(27, 53);
            this.materialLabel6.MouseState = MouseState.HOVER;
            this.materialLabel6.Name = "materialLabel6";
            this.materialLabel6.Size = new System.Drawing.Size(89, 19);
            this.materialLabel6.TabIndex = 0;
            this.materialLabel6.Text = "所属国家：";
            this.query_timer1.Tick += new EventHandler(this.query_timer1_Tick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 450);
            base.Controls.Add(this.materialTabControl1);
            base.Controls.Add(this.materialFlatButton6);
            base.Controls.Add(this.pictureBox8);
            base.Controls.Add(this.materialLabel3);
            base.Controls.Add(this.pictureBox7);
            base.Controls.Add(this.pictureBox6);
            base.Controls.Add(this.pictureBox5);
            base.Controls.Add(this.materialFlatButton5);
            base.Controls.Add(this.materialLabel2);
            base.Controls.Add(this.materialLabel1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "QueryVoice";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "条码语音报价查询(更多条码设备和软件请访问http://www.barcode-shop.example)";
            base.Load += new EventHandler(this.Query_Load);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox5).EndInit();
            this.materialTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private readonly MaterialSkinManager materialSkinManager;

        private PictureBox pb;

        /// <summary>
        /// The local coin count shown right after a charge; the timer replaces the label text from
        /// Account.info every second.
        /// </summary>
        private int mb;

        private bool show_type;

        /// <summary>
        /// Tick counter whose parity drives the low-balance blinking; it stays in 0 to 9999.
        /// </summary>
        private int cnt;

        private IContainer components;

        private MaterialFlatButton materialFlatButton6;

        private PictureBox pictureBox8;

        private MaterialLabel materialLabel3;

        private PictureBox pictureBox7;

        private PictureBox pictureBox6;

        private PictureBox pictureBox5;

        private MaterialFlatButton materialFlatButton5;

        private MaterialLabel materialLabel2;

        private MaterialLabel materialLabel1;

        private MaterialTabControl materialTabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private MaterialFlatButton materialFlatButton1;

        private MaterialLabel materialLabel4;

        private MaterialSingleLineTextField materialSingleLineTextField1;

        private MaterialLabel materialLabel10;

        private MaterialLabel materialLabel9;

        private MaterialLabel materialLabel8;

        private MaterialLabel materialLabel7;

        private MaterialLabel materialLabel6;

        private MaterialFlatButton materialFlatButton2;

        private MaterialLabel price_label;

        private MaterialLabel spec_label;

        private MaterialLabel productname_label;

        private MaterialLabel firm_label;

        private MaterialLabel contry_label;

        private MaterialLabel barcode_label;

        private MaterialLabel materialLabel12;

        private MaterialDivider materialDivider1;

        private System.Windows.Forms.Timer query_timer1;

        /// <summary>
        /// Shared tooltip for all hover handlers and the timer, separate from the lazily created
        /// tips_tt used by tips().
        /// </summary>
        private ToolTip TT = new ToolTip();
        private ToolTip tips_tt;

        private MaterialFlatButton materialFlatButton4;

        private MaterialFlatButton materialFlatButton3;

        private Button button1;

        private MaterialSingleLineTextField materialSingleLineTextField2;

        private MaterialFlatButton materialFlatButton7;

        private PictureBox pictureBox1;
    }
}
