// Stand-in for DockPanel Suite 1.x (namespace WeifenLuo.WinFormsUI), which no registry serves in
// this API: only the members the application calls. The panel shows the first content it is given
// as a tab page filling it and every later one as a tab page in a strip along its bottom; its XML
// layout holds the persist strings of the contents shown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WeifenLuo.WinFormsUI
{
    public enum DocumentStyles
    {
        DockingMdi,
        DockingWindow,
        DockingSdi,
        SystemMdi
    }

    public interface IDockContent
    {
        DockContent DockHandler { get; }
    }

    public delegate IDockContent DeserializeDockContent(string persistString);

    public class DockPanel : Control
    {
        private readonly System.Windows.Forms.TabControl _documents = new System.Windows.Forms.TabControl();
        private readonly System.Windows.Forms.TabControl _bottom = new System.Windows.Forms.TabControl();
        private readonly List<DockContent> _contents = new List<DockContent>();

        public DockPanel()
        {
            _documents.Dock = DockStyle.Fill;
            _bottom.Dock = DockStyle.Bottom;
            _bottom.Height = 140;
            _bottom.Visible = false;
            Splitter splitter = new Splitter();
            splitter.Dock = DockStyle.Bottom;
            Controls.Add(_documents);
            Controls.Add(splitter);
            Controls.Add(_bottom);
        }

        /// <summary>
        /// Setting ActiveAutoHideContent does nothing in this stub, whereas in DockPanel Suite it
        /// slides that auto-hidden content into view.
        /// </summary>
        public IDockContent ActiveAutoHideContent { get; set; }

        /// <summary>
        /// DocumentStyle is only stored in this stub; DockPanel Suite uses it to choose how
        /// documents are shown.
        /// </summary>
        public DocumentStyles DocumentStyle { get; set; }

        internal void Add(DockContent content)
        {
            if (_contents.Contains(content))
            {
                ((System.Windows.Forms.TabControl)content.Parent.Parent).SelectedTab = (TabPage)content.Parent;
                return;
            }
            System.Windows.Forms.TabControl tabs = _documents.TabCount == 0 ? _documents : _bottom;
            _contents.Add(content);
            TabPage page = new TabPage(content.TabText);
            content.TopLevel = false;
            content.FormBorderStyle = FormBorderStyle.None;
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
            tabs.Visible = true;
            tabs.SelectedTab = page;
            content.Show();
        }

        internal void Remove(DockContent content)
        {
            _contents.Remove(content);
            TabPage page = content.Parent as TabPage;
            if (page != null && page.Parent != null)
            {
                System.Windows.Forms.TabControl tabs = (System.Windows.Forms.TabControl)page.Parent;
                tabs.TabPages.Remove(page);
                if (tabs == _bottom && tabs.TabCount == 0)
                    tabs.Visible = false;
            }
        }

        public void SaveAsXml(string fileName)
        {
            using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("DockPanel");
                foreach (DockContent content in _contents)
                {
                    w.WriteStartElement("Content");
                    w.WriteAttributeString("PersistString", content.PersistString);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void LoadFromXml(string fileName, DeserializeDockContent deserializeContent)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Content"))
            {
                IDockContent content = deserializeContent(e.GetAttribute("PersistString"));
                if (content != null)
                    content.DockHandler.Show(this);
            }
        }
    }

    public class DockContent : Form, IDockContent
    {
        private DockPanel _dockPanel;
        private string _tabText;

        public DockContent DockHandler
        {
            get { return this; }
        }

        public DockPanel DockPanel
        {
            get { return _dockPanel; }
        }

        public string TabText
        {
            get { return _tabText ?? Text; }
            set
            {
                _tabText = value;
                if (Parent is TabPage)
                    Parent.Text = value;
            }
        }

        protected virtual string GetPersistString()
        {
            return GetType().ToString();
        }

        internal string PersistString
        {
            get { return GetPersistString(); }
        }

        public void Show(DockPanel dockPanel)
        {
            _dockPanel = dockPanel;
            dockPanel.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _dockPanel != null)
                _dockPanel.Remove(this);
            base.Dispose(disposing);
        }
    }
}
