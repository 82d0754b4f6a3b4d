using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

namespace iTransfer
{
    /// <summary>
    /// iBackup 主窗口。
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 最小化按钮。
        /// </summary>
        public static readonly Image ImageMin = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.min.gif"));

        /// <summary>
        /// 最大化按钮。
        /// </summary>
        public static readonly Image ImageMax = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.max.gif"));

        /// <summary>
        /// 正常按钮。
        /// </summary>
        public static readonly Image ImageNormal = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.normal.gif"));

        /// <summary>
        /// 关闭按钮。
        /// </summary>
        public static readonly Image ImageClose = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.close.gif"));

        /// <summary>
        /// 主按钮。
        /// </summary>
        public static readonly Image ImageStart1 = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.start1.png"));

        /// <summary>
        /// 主按钮。
        /// </summary>
        public static readonly Image ImageStart2 = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.start2.png"));

        /// <summary>
        /// 主按钮。
        /// </summary>
        public static readonly Image ImageStart3 = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.start3.png"));

        /// <summary>
        /// 主按钮。
        /// </summary>
        public static readonly Image ImageStop1 = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.stop1.png"));

        /// <summary>
        /// 主按钮。
        /// </summary>
        public static readonly Image ImageStop2 = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.stop2.png"));

        /// <summary>
        /// 主按钮。
        /// </summary>
        public static readonly Image ImageStop3 = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.stop3.png"));

        /// <summary>
        /// 主图片。
        /// </summary>
        public static readonly Image ImageLoading = Image.FromStream(
            Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "iTransfer.res.loading.jpg"));
    }
}
