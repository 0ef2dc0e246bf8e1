/*
 * Two shapes around sending a text message. SendSMSInfo carries the phone number, verification
 * code and code type to send, and SendSMS receives a reply with a numeric result, error text, ext,
 * sid and fee.
 */
namespace CustomClassLibrary
{
    public class SendSMSInfo
    {
        private string phoneNumber;
        private string verCode;

        public string VerCode
        {
            get { return verCode; }
            set { verCode = value; }
        }
        /// <summary>
        /// 发送的手机号
        /// </summary>
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }
        /// <summary>
        /// 发送短信的类型
        /// </summary>
        private string codeType;

        public string CodeType
        {
            get { return codeType; }
            set { codeType = value; }
        }

    }

    /// <summary>
    /// Json 解析使用
    /// </summary>
    public class SendSMS
    {
        /// <summary>
        /// An int, so a reply without this value reads as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private int result;

        public int Result
        {
            get { return result; }
            set { result = value; }
        }
        private string errmsg;

        public string Errmsg
        {
            get { return errmsg; }
            set { errmsg = value; }
        }
        private string ext;

        public string Ext
        {
            get { return ext; }
            set { ext = value; }
        }
        private string sid;

        public string Sid
        {
            get { return sid; }
            set { sid = value; }
        }
        /// <summary>
        /// Also an int that reads as 0 when absent.
        /// </summary>
        private int fee;

        public int Fee
        {
            get { return fee; }
            set { fee = value; }
        }
    }
}
