/*
 * Runs a fixed-size helper window for a game, with every control built in InitializeComponent and
 * then kept current by two timers. Timer1 calls Module1.FindGame on every tick and switches the
 * controls between two states. While the game is running, Module1.wMem may be called and the pitch
 * combo boxes are enabled; while it is not, the cache can be deleted. Timer2 re-reads the Cache
 * and Saves paths from the current user's registry key and shows them in Label5 and Label13.
 * Button1 deletes every file in the cache folder and Button5 opens the save folder in Explorer;
 * both read the registry again at click time instead of trusting the labels.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WindowsApplication1.My;

namespace WindowsApplication1
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : Form
    {
        /// <summary>
        /// Shared by all instances. The constructor adds a WeakReference to each new form under a
        /// lock on this list, so entries here do not by themselves keep closed forms alive.
        /// </summary>
        private static ArrayList __ENCList = new ArrayList();

        // Windows Form 設計工具需要這個。
        private IContainer components;

        private string G_Path;

        // 注意: 下列的程序是 Windows Form 設計工具所需要的。
        // 您可以使用 Windows Form 設計工具進行修改。
        // 請不要使用程式碼編輯器進行修改。
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        /// <summary>
        /// Setters of this plain form only store the control; the Timer1, Timer2, Button1 and
        /// Button5 setters are the ones that also move event handlers when assigned.
        /// </summary>
        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        /// <summary>
        /// Assigning this property moves the Tick handler: the old timer, if any, is unsubscribed
        /// before the new one is subscribed. That makes InitializeComponent's assignment the step
        /// that connects Timer1_Tick, and re-assigning never leaves two timers calling it.
        /// </summary>
        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        /// <summary>
        /// Same rewiring pattern as Timer1, here for Click and Button1_Click_1, so the handler
        /// follows whichever button instance is stored.
        /// </summary>
        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click_1;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click_1;
                }
            }
        }

        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox1 = value;
            }
        }

        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        internal virtual Label Label6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }

        [AccessedThroughProperty("Timer2")]
        private Timer _Timer2;

        /// <summary>
        /// Same rewiring pattern, connecting Timer2_Tick to whichever timer is assigned.
        /// </summary>
        internal virtual Timer Timer2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= Timer2_Tick;
                }

                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += Timer2_Tick;
                }
            }
        }

        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;

        internal virtual CheckBox CheckBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _CheckBox1 = value;
            }
        }

        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox2 = value;
            }
        }

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox1 = value;
            }
        }

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Button2 = value;
            }
        }

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Button3 = value;
            }
        }

        [AccessedThroughProperty("ComboBox5")]
        private ComboBox _ComboBox5;

        internal virtual ComboBox ComboBox5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox5 = value;
            }
        }

        [AccessedThroughProperty("ComboBox4")]
        private ComboBox _ComboBox4;

        internal virtual ComboBox ComboBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox4 = value;
            }
        }

        [AccessedThroughProperty("ComboBox3")]
        private ComboBox _ComboBox3;

        internal virtual ComboBox ComboBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox3 = value;
            }
        }

        [AccessedThroughProperty("ComboBox2")]
        private ComboBox _ComboBox2;

        internal virtual ComboBox ComboBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox2 = value;
            }
        }

        [AccessedThroughProperty("Label10")]
        private Label _Label10;

        internal virtual Label Label10
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label10 = value;
            }
        }

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        internal virtual Label Label9
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label9 = value;
            }
        }

        [AccessedThroughProperty("Label8")]
        private Label _Label8;

        internal virtual Label Label8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label8 = value;
            }
        }

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        internal virtual Label Label7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        internal virtual Button Button4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Button4 = value;
            }
        }

        [AccessedThroughProperty("Label11")]
        private Label _Label11;

        internal virtual Label Label11
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label11 = value;
            }
        }

        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;

        internal virtual GroupBox GroupBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox3 = value;
            }
        }

        [AccessedThroughProperty("Label13")]
        private Label _Label13;

        internal virtual Label Label13
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label13 = value;
            }
        }

        [AccessedThroughProperty("Label12")]
        private Label _Label12;

        internal virtual Label Label12
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label12 = value;
            }
        }

        [AccessedThroughProperty("Button5")]
        private Button _Button5;

        /// <summary>
        /// Same rewiring pattern, connecting Button5_Click_1 to whichever button is assigned.
        /// </summary>
        internal virtual Button Button5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click_1;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click_1;
                }
            }
        }

        [DebuggerNonUserCode()]
        public Form1()
        {
            // Subscribed before the controls exist, which is harmless because Load is raised only
            // when the form is first shown, after the constructor has finished.
            Load += Form1_Load;
            // Locked because the list is static and could be appended to from more than one
            // constructor at once.
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            // Creating the controls here runs the property setters above, which is what attaches
            // the timer and button handlers.
            InitializeComponent();
        }

        // Form 覆寫 Dispose 以清除元件清單。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components holds both timers because they were constructed with it, so disposing it
            // stops and releases them. The child controls are disposed through the form's own
            // Controls collection by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and sets fixed positions, sizes, fonts and texts. It fills the five
        /// pitch lists with the same 19 entries, ending in "None", and nests the controls into
        /// three group boxes. Layout is suspended on the group boxes and the form until all
        /// children are added, then resumed. Both timers are enabled here at the default 100 ms
        /// interval, and Button3 starts disabled.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            Label1 = new Label();
            Timer1 = new Timer(components);
            Label2 = new Label();
            Label3 = new Label();
            Button1 = new Button();
            GroupBox1 = new GroupBox();
            Label6 = new Label();
            Label5 = new Label();
            Timer2 = new Timer(components);
            CheckBox1 = new CheckBox();
            GroupBox2 = new GroupBox();
            Label11 = new Label();
            Button4 = new Button();
            Button2 = new Button();
            Label10 = new Label();
            Button3 = new Button();
            Label4 = new Label();
            ComboBox2 = new ComboBox();
            Label9 = new Label();
            ComboBox1 = new ComboBox();
            ComboBox3 = new ComboBox();
            Label8 = new Label();
            ComboBox4 = new ComboBox();
            ComboBox5 = new ComboBox();
            Label7 = new Label();
            GroupBox3 = new GroupBox();
            Button5 = new Button();
            Label13 = new Label();
            Label12 = new Label();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label1.ForeColor = SystemColors.ControlText;
            Label1.Location = new Point(234, 3);
            Label1.Name = "Label1";
            Label1.Size = new Size(134, 18);
            Label1.TabIndex = 1;
            Label1.Text = "For MLB 2K12 v1.0";
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label2.ForeColor = Color.Red;
            Label2.Location = new Point(203, 355);
            Label2.Name = "Label2";
            Label2.Size = new Size(157, 18);
            Label2.TabIndex = 2;
            Label2.Text = "-- Design by zenvoria --";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label3.ForeColor = Color.Blue;
            Label3.Location = new Point(6, 355);
            Label3.Name = "Label3";
            Label3.Size = new Size(35, 18);
            Label3.TabIndex = 3;
            Label3.Text = "Info";
            // 
            // Button1
            // 
            Button1.Location = new Point(119, 93);
            Button1.Name = "Button1";
            Button1.Size = new Size(107, 30);
            Button1.TabIndex = 4;
            Button1.TabStop = false;
            Button1.Text = "刪除";
            Button1.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label6);
            GroupBox1.Controls.Add(Label5);
            GroupBox1.Controls.Add(Button1);
            GroupBox1.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            GroupBox1.Location = new Point(9, 210);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(351, 137);
            GroupBox1.TabIndex = 10;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "刪除 Cache";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(13, 18);
            Label6.Name = "Label6";
            Label6.Size = new Size(43, 18);
            Label6.TabIndex = 13;
            Label6.Text = "路徑:";
            // 
            // Label5
            // 
            Label5.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label5.Location = new Point(15, 43);
            Label5.Name = "Label5";
            Label5.Size = new Size(330, 45);
            Label5.TabIndex = 12;
            Label5.Text = "L5";
            // 
            // Timer2
            // 
            Timer2.Enabled = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Checked = true;
            CheckBox1.CheckState = CheckState.Checked;
            CheckBox1.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            CheckBox1.Location = new Point(9, 12);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(156, 22);
            CheckBox1.TabIndex = 1;
            CheckBox1.TabStop = false;
            CheckBox1.Text = "加速儲存/載入存檔";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Label11);
            GroupBox2.Controls.Add(Button4);
            GroupBox2.Controls.Add(Button2);
            GroupBox2.Controls.Add(Label10);
            GroupBox2.Controls.Add(Button3);
            GroupBox2.Controls.Add(Label4);
            GroupBox2.Controls.Add(ComboBox2);
            GroupBox2.Controls.Add(Label9);
            GroupBox2.Controls.Add(ComboBox1);
            GroupBox2.Controls.Add(ComboBox3);
            GroupBox2.Controls.Add(Label8);
            GroupBox2.Controls.Add(ComboBox4);
            GroupBox2.Controls.Add(ComboBox5);
            GroupBox2.Controls.Add(Label7);
            GroupBox2.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            GroupBox2.Location = new Point(386, 12);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(351, 192);
            GroupBox2.TabIndex = 14;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "MP模式（修改投手球種）";
            // 
            // Label11
            // 
            Label11.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label11.ForeColor = Color.Blue;
            Label11.Location = new Point(18, 164);
            Label11.Name = "Label11";
            Label11.Size = new Size(310, 21);
            Label11.TabIndex = 25;
            Label11.Text = "訊息說明：";
            Label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Button4
            // 
            Button4.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Button4.Location = new Point(215, 24);
            Button4.Name = "Button4";
            Button4.Size = new Size(113, 23);
            Button4.TabIndex = 8;
            Button4.Text = "使用說明";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Button2.Location = new Point(215, 52);
            Button2.Name = "Button2";
            Button2.Size = new Size(113, 23);
            Button2.TabIndex = 9;
            Button2.Text = "讀取球種";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label10.Location = new Point(15, 139);
            Label10.Name = "Label10";
            Label10.Size = new Size(51, 18);
            Label10.TabIndex = 24;
            Label10.Text = "Pitch 5";
            // 
            // Button3
            // 
            Button3.Enabled = false;
            Button3.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Button3.Location = new Point(215, 79);
            Button3.Name = "Button3";
            Button3.Size = new Size(113, 23);
            Button3.TabIndex = 10;
            Button3.Text = "寫入球種";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label4.Location = new Point(15, 27);
            Label4.Name = "Label4";
            Label4.Size = new Size(51, 18);
            Label4.TabIndex = 20;
            Label4.Text = "Pitch 1";
            // 
            // ComboBox2
            // 
            ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox2.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Items.AddRange(new object[] { "Fastball", "Slider", "Curveball", "Changeup", "Screwball", "Knuckleball", "Sinker", "Splitter", "Cut Fastball", "2-Seam FB", "Split Change", "Power Curve", "12-6 Curve", "Circle Change", "Palmball", "Knuckle Curve", "Slurve", "Eephus", "None" });
            ComboBox2.Location = new Point(66, 52);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(126, 26);
            ComboBox2.TabIndex = 4;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label9.Location = new Point(15, 111);
            Label9.Name = "Label9";
            Label9.Size = new Size(51, 18);
            Label9.TabIndex = 23;
            Label9.Text = "Pitch 4";
            // 
            // ComboBox1
            // 
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "Fastball", "Slider", "Curveball", "Changeup", "Screwball", "Knuckleball", "Sinker", "Splitter", "Cut Fastball", "2-Seam FB", "Split Change", "Power Curve", "12-6 Curve", "Circle Change", "Palmball", "Knuckle Curve", "Slurve", "Eephus", "None" });
            ComboBox1.Location = new Point(66, 24);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(126, 26);
            ComboBox1.TabIndex = 3;
            // 
            // ComboBox3
            // 
            ComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox3.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            ComboBox3.FormattingEnabled = true;
            ComboBox3.Items.AddRange(new object[] { "Fastball", "Slider", "Curveball", "Changeup", "Screwball", "Knuckleball", "Sinker", "Splitter", "Cut Fastball", "2-Seam FB", "Split Change", "Power Curve", "12-6 Curve", "Circle Change", "Palmball", "Knuckle Curve", "Slurve", "Eephus", "None" });
            ComboBox3.Location = new Point(66, 80);
            ComboBox3.Name = "ComboBox3";
            ComboBox3.Size = new Size(126, 26);
            ComboBox3.TabIndex = 5;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label8.Location = new Point(15, 83);
            Label8.Name = "Label8";
            Label8.Size = new Size(51, 18);
            Label8.TabIndex = 22;
            Label8.Text = "Pitch 3";
            // 
            // ComboBox4
            // 
            ComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox4.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            ComboBox4.FormattingEnabled = true;
            ComboBox4.Items.AddRange(new object[] { "Fastball", "Slider", "Curveball", "Changeup", "Screwball", "Knuckleball", "Sinker", "Splitter", "Cut Fastball", "2-Seam FB", "Split Change", "Power Curve", "12-6 Curve", "Circle Change", "Palmball", "Knuckle Curve", "Slurve", "Eephus", "None" });
            ComboBox4.Location = new Point(66, 108);
            ComboBox4.Name = "ComboBox4";
            ComboBox4.Size = new Size(126, 26);
            ComboBox4.TabIndex = 6;
            // 
            // ComboBox5
            // 
            ComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox5.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            ComboBox5.FormattingEnabled = true;
            ComboBox5.Items.AddRange(new object[] { "Fastball", "Slider", "Curveball", "Changeup", "Screwball", "Knuckleball", "Sinker", "Splitter", "Cut Fastball", "2-Seam FB", "Split Change", "Power Curve", "12-6 Curve", "Circle Change", "Palmball", "Knuckle Curve", "Slurve", "Eephus", "None" });
            ComboBox5.Location = new Point(66, 136);
            ComboBox5.Name = "ComboBox5";
            ComboBox5.Size = new Size(126, 26);
            ComboBox5.TabIndex = 7;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label7.Location = new Point(15, 55);
            Label7.Name = "Label7";
            Label7.Size = new Size(51, 18);
            Label7.TabIndex = 21;
            Label7.Text = "Pitch 2";
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(Button5);
            GroupBox3.Controls.Add(Label13);
            GroupBox3.Controls.Add(Label12);
            GroupBox3.Font = new Font("Tahoma", 9.0f);
            GroupBox3.Location = new Point(9, 67);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(351, 137);
            GroupBox3.TabIndex = 15;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "遊戲存檔";
            // 
            // Button5
            // 
            Button5.Location = new Point(119, 94);
            Button5.Name = "Button5";
            Button5.Size = new Size(107, 30);
            Button5.TabIndex = 3;
            Button5.TabStop = false;
            Button5.Text = "開啟";
            Button5.UseVisualStyleBackColor = true;
            // 
            // Label13
            // 
            Label13.Font = new Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label13.Location = new Point(10, 46);
            Label13.Name = "Label13";
            Label13.Size = new Size(330, 45);
            Label13.TabIndex = 15;
            Label13.Text = "L13";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new Point(13, 22);
            Label12.Name = "Label12";
            Label12.Size = new Size(43, 18);
            Label12.TabIndex = 14;
            Label12.Text = "路徑:";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(8.0f, 15.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(369, 382);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(CheckBox1);
            Controls.Add(Label1);
            Controls.Add(Label3);
            Controls.Add(GroupBox1);
            Controls.Add(Label2);
            Font = new Font("新細明體", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MLB 2K12 輔助器 v1.0";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Runs on every Timer1 tick, so the window follows the game starting or exiting without
        /// user action. FindGame's result alone picks the branch, and each branch rewrites the
        /// affected controls every tick rather than only on a change.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // 偵測MLB 2k12
            if (Module1.FindGame())
            {
                // 已偵測到遊戲
                Label3.Text = "遊戲執行中";

                // 加速儲存/載入存檔
                if (CheckBox1.Checked)
                {
                    // Called on every tick while the game is detected and the box is checked, not
                    // once, so the call repeats for as long as both hold. Unchecking only stops
                    // further calls. The arguments are fixed values passed to Module1.wMem
                    // unchanged.
                    Module1.wMem(17968658L, 5L, 1);
                }

                // 不可刪除Cache
                Button1.Enabled = false;
                // 可開啟MP模式修改工具
                Button2.Enabled = true;
                // Button3 is not enabled in this branch; it keeps its current state, which starts
                // as disabled from InitializeComponent.
                ComboBox1.Enabled = true;
                ComboBox2.Enabled = true;
                ComboBox3.Enabled = true;
                ComboBox4.Enabled = true;
                ComboBox5.Enabled = true;
            }
            else
            {
                // 未偵測到遊戲
                Label3.Text = "遊戲未執行";

                // 可刪除Cache
                Button1.Enabled = true;
                // 不可開啟MP模式修改工具
                Button2.Enabled = false;
                // Unlike the running branch, this one also disables Button3. After the game exits,
                // the write button therefore stays off even once the game is detected again.
                Button3.Enabled = false;
                ComboBox1.Enabled = false;
                ComboBox2.Enabled = false;
                ComboBox3.Enabled = false;
                ComboBox4.Enabled = false;
                ComboBox5.Enabled = false;
                // An index of -1 clears the shown choice in each DropDownList, so selections from
                // an earlier game session do not survive into the next one.
                ComboBox1.SelectedIndex = -1;
                ComboBox2.SelectedIndex = -1;
                ComboBox3.SelectedIndex = -1;
                ComboBox4.SelectedIndex = -1;
                ComboBox5.SelectedIndex = -1;
                Label11.Text = "";
            }

        }

        /// <summary>
        /// Runs once when the form is first shown. It positions controls and fills both path labels
        /// before Timer2's first tick.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Centers Button1 in GroupBox1. With widths 351 and 107 this gives 175.5 - 53.5 = 122.
            Button1.Left = (int)Math.Round(GroupBox1.Width / 2.0 - Button1.Width / 2.0);
            // Uses the same GroupBox1 and Button1 widths, so Button5 also lands at 122. That
            // centers it in GroupBox3 because that box and Button5 share those widths, 351 and
            // 107.
            Button5.Left = (int)Math.Round(GroupBox1.Width / 2.0 - Button1.Width / 2.0);

            // Hides the pitch-editing group. Timer1 still toggles the Enabled state of its
            // controls while hidden, which has no visible effect until the group is shown.
            GroupBox2.Visible = false;
            Label11.Text = "";

            // Width is the form's outer width, borders included, while Left is measured in the
            // client area. This right-aligns each label roughly 10 pixels from the edge.
            Label1.Left = Width - Label1.Width - 10;
            Label2.Left = Width - Label2.Width - 10;

            // 刪除Cache
            if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Cache", null), "", false))
            {
                // The Visual Basic comparison treats a null result, from a missing key or value,
                // as equal to the empty string. Both a missing and an empty Cache value therefore
                // end up showing this message.
                Label5.Text = "未偵測到路徑（登錄機碼可能被刪除或尚未執行過遊戲）";
            }
            else
            {
                // The registry is read a second time here instead of reusing the first result.
                Label5.Text = MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Cache", null).ToString();
            }

            // 遊戲存檔
            if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Saves", null), "", false))
            {
                // Same check and fallback message for the Saves value, shown in Label13.
                Label13.Text = "未偵測到路徑（登錄機碼可能被刪除或尚未執行過遊戲）";
            }
            else
            {
                Label13.Text = MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Saves", null).ToString();
            }
        }

        /// <summary>
        /// Clickable only while the game is not detected, because Timer1 disables Button1
        /// otherwise. The path is read fresh from the registry at click time.
        /// </summary>
        private void Button1_Click_1(object sender, EventArgs e)
        {
            // 刪除Cache
            if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Cache", null), "", false))
            {
                Label5.Text = "未偵測到路徑（登錄機碼可能被刪除或尚未執行過遊戲）";
            }
            else
            {
                // The registry path is joined to the file name with no separator added, so it must
                // already end in a path separator for Delete.tmp to land inside the folder. File
                // number 3 is opened for output, which creates or truncates the file.
                FileSystem.FileOpen(3, MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Cache", null).ToString() + "Delete.tmp", OpenMode.Output);
                // Writing one empty line and closing leaves a real file in the folder, so the
                // wildcard below always matches at least one file. Kill raises an error when
                // nothing matches, which would otherwise happen on an already empty cache folder.
                FileSystem.PrintLine(3, "");
                FileSystem.FileClose(3);
                // Deletes every file matching *.* directly in that folder, including Delete.tmp
                // itself; subfolders are left in place. A file that cannot be deleted makes Kill
                // throw, and nothing in this handler catches it.
                FileSystem.Kill(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Cache", null).ToString() + "*.*");
            }
        }

        /// <summary>
        /// Refreshes both path labels on every tick with the same checks as Form1_Load. A registry
        /// value created or changed while the window is open therefore appears without restarting.
        /// </summary>
        private void Timer2_Tick(object sender, EventArgs e)
        {
            // 刪除Cache
            if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Cache", null), "", false))
            {
                Label5.Text = "未偵測到路徑（登錄機碼可能被刪除或尚未執行過遊戲）";
            }
            else
            {
                Label5.Text = MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Cache", null).ToString();
            }

            // Same empty-or-missing check for the Saves value.
            if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Saves", null), "", false))
            {
                Label13.Text = "未偵測到路徑（登錄機碼可能被刪除或尚未執行過遊戲）";
            }
            else
            {
                Label13.Text = MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Saves", null).ToString();
            }
        }

        /// <summary>
        /// Opens the save folder only when the Saves value is present and non-empty; otherwise it
        /// shows the fallback message.
        /// </summary>
        private void Button5_Click_1(object sender, EventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Saves", null), "", false))
            {
                Label13.Text = "未偵測到路徑（登錄機碼可能被刪除或尚未執行過遊戲）";
            }
            else
            {                
                // Label13 is refreshed first and then used as the argument, so the folder opened
                // and the path shown are the same string.
                Label13.Text = MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\Major League Baseball 2K12", "Saves", null).ToString();
                // Wrapping the path in double quotes keeps a path containing spaces together as
                // one argument to explorer.exe.
                Process.Start("explorer.exe", "\"" + Label13.Text + "\"");
            }
        }
    }
}
