// Stand-in for DevExpress.Utils (appearance settings, super tips, ToolTipController), DevExpress.Skins and
// DevExpress.LookAndFeel: only what the Macro connector's dialogs and GALRANIA.Common.Utilities use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Center }

    public enum VertAlignment { Top, Center }

    public class TextOptions
    {
        public HorzAlignment HAlignment;
        public VertAlignment VAlignment;
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions, UseBackColor;
    }

    public class AppearanceObject
    {
        private readonly Control m_Control;
        public readonly AppearanceOptions Options = new AppearanceOptions();
        public readonly TextOptions TextOptions = new TextOptions();

        public AppearanceObject(Control control)
        {
            m_Control = control;
        }

        public Color ForeColor
        {
            get { return m_Control.ForeColor; }
            set { m_Control.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return m_Control.BackColor; }
            set { m_Control.BackColor = value; }
        }
    }

    public class ToolTipItem
    {
        public string Text;
    }

    public class SuperToolTip
    {
        public readonly List<ToolTipItem> Items = new List<ToolTipItem>();
    }

    public class ToolTipController : Component
    {
        private readonly ToolTip m_ToolTip = new ToolTip();
        private Form m_Owner;
        public int AutoPopDelay = 5000;

        public ToolTipController(IContainer container = null)
        {
            container?.Add(this);
        }

        public void ShowHint(string text)
        {
            HideHint();
            var forms = Application.OpenForms;
            m_Owner = forms.Count == 0 ? null : forms[forms.Count - 1];
            if (m_Owner != null)
                m_ToolTip.Show(text, m_Owner, m_Owner.PointToClient(Cursor.Position + new Size(16, 16)), AutoPopDelay);
        }

        public void HideHint()
        {
            if (m_Owner != null)
                m_ToolTip.Hide(m_Owner);
        }
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static readonly SkinManager Default = new SkinManager();

        /// <summary>
        /// Does nothing in this stub; in DevExpress it turns on skinning of form title bars and
        /// borders.
        /// </summary>
        public static void EnableFormSkins() { }

        public void RegisterAssembly(Assembly assembly) { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        /// <summary>
        /// Does nothing in this stub; in DevExpress it applies the named skin to controls using the
        /// default look and feel.
        /// </summary>
        public void SetSkinStyle(string skinName) { }
    }
}
