/*
 * Holds one user's usage tallies, one int per feature, keyed by UserGUID. Every counter starts at
 * 0 and each property is a bare get/set, so the class never increments, bounds or persists
 * anything itself. Counting happens wherever callers read a value, change it and assign it back.
 */
namespace CustomClassLibrary
{
    public class DataCount
    {
        /// <summary>
        /// Defaults to "noid", the same value BalanceInfomation and UserInfo use when no user id
        /// has been set.
        /// </summary>
        private string userGUID = "noid";

        /// <summary>
        ///  用户唯一ID
        /// </summary>
        public string UserGUID
        {
            get { return userGUID; }
            set { userGUID = value; }
        }
        /// <summary>
        /// 快递查询
        /// </summary>
        private int expressCount = 0;

        /// <summary>
        /// The setter takes any int, including negatives; raising the tally from 4 to 5 means
        /// reading 4, adding one and assigning 5.
        /// </summary>
        public int ExpressCount
        {
            get { return expressCount; }
            set { expressCount = value; }
        }
        /// <summary>
        /// 翻译次数
        /// </summary>
        private int fanYi = 0;

        public int FanYi
        {
            get { return fanYi; }
            set { fanYi = value; }
        }
        /// <summary>
        /// 内存文档的个数
        /// </summary>
        private int notesDocCoount = 0;

        /// <summary>
        /// Counted separately from NotesCount below; the two are never combined here.
        /// </summary>
        public int NotesDocCoount
        {
            get { return notesDocCoount; }
            set { notesDocCoount = value; }
        }
        /// <summary>
        /// 便签个数
        /// </summary>
        private int notesCount = 0;

        public int NotesCount
        {
            get { return notesCount; }
            set { notesCount = value; }
        }
        /// <summary>
        /// 浏览器打开的次数
        /// </summary>
        private int browserCount = 0;

        public int BrowserCount
        {
            get { return browserCount; }
            set { browserCount = value; }
        }
        /// <summary>
        /// Word查看的次数
        /// </summary>
        private int wordCount = 0;

        public int WordCount
        {
            get { return wordCount; }
            set { wordCount = value; }
        }
        /// <summary>
        /// Excel查看的次数
        /// </summary>
        private int excelCount = 0;

        public int ExcelCount
        {
            get { return excelCount; }
            set { excelCount = value; }
        }
        /// <summary>
        /// PDF查看次数
        /// </summary>
        private int pDFCount = 0;

        /// <summary>
        /// A plain int like the others: an unchecked add past int.MaxValue wraps to a negative
        /// number rather than failing.
        /// </summary>
        public int PDFCount
        {
            get { return pDFCount; }
            set { pDFCount = value; }
        }
        /// <summary>
        /// 日程、计划一共创建的个数
        /// </summary>
        private int schedulerCount = 0;

        public int SchedulerCount
        {
            get { return schedulerCount; }
            set { schedulerCount = value; }
        }
        /// <summary>
        /// 计算器总共打开的次数
        /// </summary>
        private int calculatorCount = 0;

        public int CalculatorCount
        {
            get { return calculatorCount; }
            set { calculatorCount = value; }
        }
        /// <summary>
        /// 流程图总共次数
        /// </summary>
        private int flowChartCount = 0;

        public int FlowChartCount
        {
            get { return flowChartCount; }
            set { flowChartCount = value; }
        }
        /// <summary>
        /// 思维导图总共创建的个数
        /// </summary>
        private int mindCapCount = 0;

        /// <summary>
        /// Each counter gets 0 from its initializer, so a DataCount built for a new user reports
        /// zero for every feature until callers set values.
        /// </summary>
        public int MindCapCount
        {
            get { return mindCapCount; }
            set { mindCapCount = value; }
        }
        /// <summary>
        /// 图片处理的次数
        /// </summary>
        private int pictureHandleCount = 0;

        public int PictureHandleCount
        {
            get { return pictureHandleCount; }
            set { pictureHandleCount = value; }
        }
        /// <summary>
        /// adob套件使用的次数
        /// </summary>
        private int adobeCapCount = 0;

        public int AdobeCapCount
        {
            get { return adobeCapCount; }
            set { adobeCapCount = value; }
        }
        /// <summary>
        /// 映像制作的总共次数
        /// </summary>
        private int videoProductionCount = 0;

        /// <summary>
        /// Every counter is independent and nothing derives a total across the fields, so any sum
        /// is computed by the caller.
        /// </summary>
        public int VideoProductionCount
        {
            get { return videoProductionCount; }
            set { videoProductionCount = value; }
        }
    }
}
