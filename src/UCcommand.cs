/*
 * Base user control for command-editing panels. It keeps command text and command lists behind
 * virtual hooks for derived controls to override, and calls start and end hooks when
 * ParseCommandStatus changes. Tooltip setup runs in a fixed order. LoadControls walks the control
 * tree and registers prefixed controls in ControlToolTips. LoadToolTips reads an XML file and sets
 * captions and tooltip text on the registered controls. BindEvent subscribes change events to
 * CommandTextChanged or CommandItemChanged. LoadToolTips and BindEvent only act on what is already
 * in the dictionary, so LoadControls must run first. Notify raises the notice event on the
 * control's UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Torvanor.Windows.Forms;
using System.IO;

namespace Torvanor.ManageTool {
    /// <summary>
    /// Signature shared by the noticeTrigger event and Notify: a subject string and a content
    /// string.
    /// </summary>
    public delegate void DelNoticeTrigger(string subject, string content);
    
    public partial class UCcommand : UserControl {
        /// <summary>
        /// Multicast backing delegate for noticeTrigger; the explicit add/remove accessors combine
        /// handlers into it, and Notify invokes it.
        /// </summary>
        private DelNoticeTrigger _noticeTrigger;
        public event DelNoticeTrigger noticeTrigger {
            add { _noticeTrigger += value; }
            remove { _noticeTrigger -= value; }
        }

        private string _MatchedProtocol = string.Empty;
        private string _text = string.Empty;
        private string _CommandName = string.Empty;
        private string _Command_Text;
        private string[] _Command_List;
        private string[] _UpdatedCommand_List;
        /// <summary>
        /// Protected so derived controls can change it; outside code only reads it through
        /// MaxCommandCount.
        /// </summary>
        protected int _MaxCommandCount = 1;
        private int _CommandIndex = 0;
        
        /// <summary>
        /// Only ParseStart and ParseEnd trigger a hook through the ParseCommandStatus setter;
        /// Unknown is stored with no call.
        /// </summary>
        public enum CommandStatus {
            Unknown = 0,
            ParseStart = 1, // 开始解析某条命令包括“委托命令_Start”、“委托命令_End”、“数据获取”、“返回设定”
            ParseEnd = 2, // 结束解析某条命令包括“委托命令_Start”、“委托命令_End”、“数据获取”、“返回设定”
        }

        private CommandStatus _ParseCommandStatus;
        public CommandStatus ParseCommandStatus {
            get {
                return _ParseCommandStatus;
            }
            set {
                // The value is stored before the hook runs, so overrides of
                // StartSetCommandText/EndSetCommandText read the new status. Assigning the same
                // status twice runs its hook twice.
                _ParseCommandStatus = value;
                // 开始解析
                if (_ParseCommandStatus == CommandStatus.ParseStart) {
                    StartSetCommandText();
                } else if (_ParseCommandStatus == CommandStatus.ParseEnd) { // 结束解析
                    EndSetCommandText();
                }
            }
        }

        /// <summary>
        /// Raised only through OnCommandContextChanged.
        /// </summary>
        public event System.EventHandler CommandContextChanged;

        /// <summary>
        /// Keys are control names with their prefix removed, for example "TB_Read_Addr" becomes
        /// "Read_Addr". The matching XML entry has Command "Read" and ControlID "Addr", which are
        /// joined with an underscore.
        /// </summary>
        private Dictionary<string, Control> _ControlToolTips = new Dictionary<string, Control>();

        public Dictionary<string, Control> ControlToolTips {
            get { return _ControlToolTips; }
            set { _ControlToolTips = value; }
        }

        /// <summary>
        /// Overwritten by the parameterless LoadToolTips; the overload that takes a path neither
        /// reads nor updates it.
        /// </summary>
        private string _ToolTipsFilePath = String.Empty;

        public string ToolTipsFilePath {
            get { return _ToolTipsFilePath; }
            set { _ToolTipsFilePath = value; }
        }

        public UCcommand() {
            // Must run first, because TT_Main and LB_CommandTitle are created inside it.
            InitializeComponent();

            // Sets the balloon title for each control just before its tooltip shows.
            TT_Main.Popup += new PopupEventHandler(TT_Main_Popup);

            // Each derived control gets its own runtime class name as its default Text.
            _text = this.GetType().Name;
            _CommandName = LB_CommandTitle.Text;
        }

        public string MatchedProtocol {
            get {
                return _MatchedProtocol;
            }
            set {
                _MatchedProtocol  = value;
            }
        }

        /// <summary>
        /// Reads and writes only the private field; base.Text is never set.
        /// </summary>
        public override string Text {
            get { return _text; }
            set { _text = value; }
        }

        public string CommandName {
            get { return _CommandName; }
            set { _CommandName = value; }
        }

        public string Command_Text {
            // The getter calls the virtual GetCommandText and caches the result, so an override
            // that builds text from controls replaces whatever the setter stored.
            get {
                _Command_Text = GetCommandText();
                return _Command_Text;
            }
            set {
                _Command_Text = value;
            }
        }
        public string[] Command_List {
            get {
                return _Command_List;
            }
            set {
                _Command_List = value;
            }
        }
        public string[] UpdatedCommand_List {
            get {
                return _UpdatedCommand_List;
            }
            set {
                _UpdatedCommand_List = value;
            }
        }
        public int MaxCommandCount {
            get {
                return _MaxCommandCount;
            }
        }

        public int CommandIndex {
            get {
                return _CommandIndex;
            }
            set {
                _CommandIndex = value;
            }
        }

        /// <summary>
        /// Forwards the caller's sender rather than this control; does nothing when there are no
        /// subscribers.
        /// </summary>
        public void OnCommandContextChanged(object sender, EventArgs e) {
            if (CommandContextChanged != null) {
                CommandContextChanged(sender, e);
            }
        }

        /// <summary>
        /// Each time the control gains focus, the stored protocol is passed again to the virtual
        /// SetMatchedProtocol.
        /// </summary>
        private void UCcommand_Enter(object sender, EventArgs e) {
            SetMatchedProtocol(this.MatchedProtocol);
        }

        /// <summary>
        /// Empty in the base class; called from the Enter handler with the current MatchedProtocol.
        /// </summary>
        public virtual void SetMatchedProtocol(string protocol) {}

        /// <summary>
        /// BindEvent subscribes this to TextBox, ComboBox, CheckBox and AdvanceNumericUpDown change
        /// events.
        /// </summary>
        public virtual void CommandTextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// BindEvent subscribes this to ItemCheck on AdvanceCheckedListBox controls.
        /// </summary>
        public virtual void CommandItemChanged(object sender, ItemCheckEventArgs e) {
        }

        /// <summary>
        /// The Command_Text getter calls this, so an override that reads the Command_Text property
        /// would recurse.
        /// </summary>
        public virtual string GetCommandText() {
            return _Command_Text;
        }

        /// <summary>
        /// 获取单条命令
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public virtual string GetCommandText(int index) {
            // The base version ignores index and returns the same single text.
            return _Command_Text;
        }

        /// <summary>
        /// 多条命令统一生成，然后取出
        /// </summary>
        /// <returns></returns>
        public virtual string[] GetCommandList() {
            return _Command_List;
        }

        /// <summary>
        /// 当指令中包含特殊字符时使用。
        /// 返回结果不能有“”，但对应的老版本的（GetCommandList()）函数应该提供完整的保留“”的返回结果
        /// 特殊字符：, ; : { } * ? #
        /// </summary>
        /// <returns></returns>
        public virtual string[] GetUpdatedCommandList() {
            return _UpdatedCommand_List;
        }

        /// <summary>
        /// The base version ignores both arguments and returns true; overrides supply the actual
        /// handling.
        /// </summary>
        public virtual bool SetCommandText(string text, string type) {
            bool ret = false;
            try {
                ret = true;
            } catch (Exception) {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Called by the ParseCommandStatus setter; both hooks are empty here.
        /// </summary>
        public virtual void StartSetCommandText() {}

        public virtual void EndSetCommandText() {}

        // 设置AdvTable.EditText的ToolTips.Title
        public void TT_Main_Popup(object sender, PopupEventArgs e) {
            // The title comes from the control's Tag (set by LoadToolTips), otherwise the parent's
            // Tag, otherwise a fixed default. A Tag that is not a string yields a null title
            // through the as cast.
            if (e.AssociatedControl.Tag != null) {
                TT_Main.ToolTipTitle = e.AssociatedControl.Tag as string;
            } else if (e.AssociatedControl.Parent.Tag != null) {
                TT_Main.ToolTipTitle = e.AssociatedControl.Parent.Tag as string;
            } else {
                TT_Main.ToolTipTitle = "Mini Help";
            }
        }

        // 根据工务协议描述XML文件给ToolTips赋值
        public bool LoadToolTips() {
            // Builds the path from the current working directory plus Config plus this control's
            // Name, with no extension. For Name "UCread" the file is Config\UCread. When the file
            // does not exist, the method returns false and changes nothing.
            bool retFlag = false;

            // 获取文件全称
            _ToolTipsFilePath = Environment.CurrentDirectory + "\\Config\\" + this.Name;

            if (File.Exists(_ToolTipsFilePath)) {
                string controlAndCommand = "";                
                
                try {
                    
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // With no resolver, external DTDs and entities are not fetched while loading.
                    doc.XmlResolver = null;
                    doc.Load(_ToolTipsFilePath);

                    XmlElement root = doc.DocumentElement;
                    // Absolute path; only ToolTip elements directly under /ManageTool/ToolTips are
                    // read.
                    XmlNodeList xnl = root.SelectNodes("/ManageTool/ToolTips/ToolTip");

                    // A missing Command, ControlID, Caption or Text attribute throws inside the
                    // loop. The catch then returns false, but entries already applied stay
                    // applied.
                    foreach (XmlNode xn in xnl)
                    {
                        // 根据“命令名_控件ID”字符串获取控件
                        controlAndCommand = string.Format("{0}_{1}", xn.Attributes["Command"].Value, xn.Attributes["ControlID"].Value);

                        // Entries with no registered control are skipped silently; if LoadControls
                        // has not run, nothing is set but the result is still true.
                        if (!ControlToolTips.ContainsKey(controlAndCommand)) {
                            continue;
                        }

                        Control control = ControlToolTips[controlAndCommand];
                        // 控件ToolTip的Title，.NET没有默认属性，所以需要保存到Tag里
                        control.Tag = xn.Attributes["Caption"].Value;
                        // The caption is also exposed as the accessible name.
                        control.AccessibleName = xn.Attributes["Caption"].Value;
                        // 被保存到XML里的文本中会含有"\\n"字符串，需要转成"\n"，这样ToolTip才会显示不同的行
                        TT_Main.SetToolTip(control, xn.Attributes["Text"].Value.Replace("\\n", Environment.NewLine));
                    }
                    // True even when no entry matched a control.
                    retFlag = true;
                } catch (Exception e2) {
                    // Errors are only written to the console; the caller sees false.
                    System.Console.WriteLine(e2.ToString());
                    retFlag = false;
                }
            }

            return retFlag;
        }

        // 根据工务协议描述XML文件给ToolTips赋值
        public bool LoadToolTips(string xmlFilePath) {
            // Same steps as the parameterless overload, but reads the caller's path.
            bool retFlag = false;

            if (File.Exists(xmlFilePath)) {
                string controlAndCommand = "";

                try {

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(xmlFilePath);

                    XmlElement root = doc.DocumentElement;
                    XmlNodeList xnl = root.SelectNodes("/ManageTool/ToolTips/ToolTip");

                    foreach (XmlNode xn in xnl) {
                        // 根据“命令名_控件ID”字符串获取控件
                        controlAndCommand = string.Format("{0}_{1}", xn.Attributes["Command"].Value, xn.Attributes["ControlID"].Value);

                        if (!ControlToolTips.ContainsKey(controlAndCommand)) {
                            continue;
                        }

                        Control control = ControlToolTips[controlAndCommand];
                        // 控件ToolTip的Title，.NET没有默认属性，所以需要保存到Tag里
                        control.Tag = xn.Attributes["Caption"].Value;
                        control.AccessibleName = xn.Attributes["Caption"].Value;
                        // 被保存到XML里的文本中会含有"\\n"字符串，需要转成"\n"，这样ToolTip才会显示不同的行
                        TT_Main.SetToolTip(control, xn.Attributes["Text"].Value.Replace("\\n", Environment.NewLine));
                    }
                    retFlag = true;
                } catch (Exception e2) {
                    System.Console.WriteLine(e2.ToString());
                    retFlag = false;
                }
            }

            return retFlag;
        }

        // 附加控件
        private void FindControls(ArrayList list, Control ctl) {
            // UserControl and Form derive from ContainerControl, so the root control itself is not
            // added but its children are walked. Panels and other plain controls are added and
            // then walked. The two Advance controls are added whole, without their inner children.
            if (ctl is ContainerControl) {
                if (ctl.GetType().ToString().Contains("AdvanceNumericUpDown")) {
                    list.Add(ctl);
                    return;
                } else if (ctl.GetType().ToString().Contains("AdvanceCheckedListBox")) {
                    list.Add(ctl);
                    return;
                }
            } else {
                list.Add(ctl);
            }
            if (ctl.HasChildren) {
                foreach (Control c in ctl.Controls) {
                    // 跳过Windows窗体
                    if (c is Form) {
                        continue;
                    }
                    FindControls(list, c);
                }
            }
        }

        // 附加控件
        public void LoadControls(UCcommand uc) {
            // 初始化容器*************
            ArrayList rootArrayList = new ArrayList();
            // The list is in depth-first order, parents before children.
            FindControls(rootArrayList, uc);

            string controlAndCommand;
            foreach (Control rootControl in rootArrayList) {
                controlAndCommand = rootControl.Name;
                // 只需要“TB_”、“CB_”、“CLB_”、“CHB_”、“NUD_”开头的控件
                if (controlAndCommand.StartsWith("TB_")
                    || controlAndCommand.StartsWith("CB_")
                    || controlAndCommand.StartsWith("CLB_")
                    || controlAndCommand.StartsWith("CHB_")
                    || controlAndCommand.StartsWith("NUD_")
                ) {
                    // The prefix always contains an underscore, so index is at least 2. For
                    // example, "CLB_Read_Mode" gives "Read_Mode", and only the first underscore is
                    // removed.
                    int index = controlAndCommand.IndexOf("_");
                    controlAndCommand = controlAndCommand.Remove(0, index + 1);
                     // Dictionary.Add throws on a duplicate key. This happens if, say, TB_X and
                     // CB_X both map to "X", or if LoadControls runs twice on the same dictionary.
                     ControlToolTips.Add(controlAndCommand, rootControl);
                }
            }
        }

        // 某些控件值改变时去设置AdvTable.EditXXX
        public void BindEvent() {
            // Nothing to bind until LoadControls has filled the dictionary.
            if (ControlToolTips.Count <= 0) {
                return;
            }
            foreach (string cID in ControlToolTips.Keys) {
                 // Matches the exact full type name, so a subclass of TextBox or the other listed
                 // types gets no handler. Calling BindEvent twice subscribes twice, and handlers
                 // then run twice per change.
                 switch (ControlToolTips[cID].GetType().ToString()) {
                    case "System.Windows.Forms.TextBox":
                        ((TextBox)ControlToolTips[cID]).TextChanged += new EventHandler(CommandTextChanged);
                        break;
                    case "System.Windows.Forms.ComboBox":
                        ((ComboBox)ControlToolTips[cID]).SelectedIndexChanged += new EventHandler(CommandTextChanged);
                        break;
                    case "System.Windows.Forms.CheckBox":
                        ((CheckBox)ControlToolTips[cID]).CheckedChanged += new EventHandler(CommandTextChanged);
                        break;
                     case "Torvanor.Windows.Forms.AdvanceCheckedListBox":
                         ((AdvanceCheckedListBox)ControlToolTips[cID]).ItemCheck += new ItemCheckEventHandler(CommandItemChanged);
                        break;
                    case "Torvanor.Windows.Forms.AdvanceNumericUpDown":
                        ((AdvanceNumericUpDown)ControlToolTips[cID]).ValueChanged += new EventHandler(CommandTextChanged);
                        break;
                 }
            }
        }

        /// <summary>
        /// Empty hook for overrides, with the same subject/content pair as the notice event.
        /// </summary>
        public virtual void Notified(string subject, string content) {

        }

        public void Notify(string subject, string content) {
            if (_noticeTrigger != null) {
                // Invoke runs the handlers synchronously on the thread that owns this control's
                // handle, and the caller waits until they finish. With no subscribers nothing is
                // raised.
                this.Invoke(_noticeTrigger, subject, content);
            }          
        }
    }
}
