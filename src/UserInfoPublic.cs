/*
 * Account-related records. UserInfo gathers one user's login, billing, search and profile fields,
 * while UserLog, WeLog and LoginInfos each pair an account identifier with a CPU id. Every class
 * has only get/set with no validation, and time-based defaults are taken when an instance is
 * built.
 */
using System;

namespace CustomClassLibrary
{
    /// <summary>
    /// 用户账户信息
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// Defaults to "noid", matching DataCount and BalanceInfomation, so an unset id is a
        /// non-null marker string.
        /// </summary>
        private string userGUID = "noid";
        /// <summary>
        /// 用户的唯一ID
        /// </summary>
        public string UserGUID
        {
            get { return userGUID; }
            set { userGUID = value; }
        }
        /// <summary>
        /// Has no initializer, so Telephone is null until set, unlike the empty-string defaults
        /// further down.
        /// </summary>
        private string telephone;
        /// <summary>
        /// 用户电话号码和用户名等同
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }
        /// <summary>
        /// Stored as given; nothing in this class transforms or checks it.
        /// </summary>
        private string passWord;

        public string PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }
        /// <summary>
        /// Each DateTime default here reads DateTime.Now at construction, in local time.
        /// </summary>
        private DateTime registerDate = System.DateTime.Now;
        /// <summary>
        /// 注册日期
        /// </summary>
        public DateTime RegisterDate
        {
            get { return registerDate; }
            set { registerDate = value; }
        }
        private bool annualFeePay = false;
        /// <summary>
        /// 年费是否交费
        /// </summary>
        public bool AnnualFeePay
        {
            get { return annualFeePay; }
            set { annualFeePay = value; }
        }
        /// <summary>
        /// Start and end both default to now, so a new user's annual-fee period has zero length
        /// until both are set.
        /// </summary>
        private DateTime annualFeeSDate = System.DateTime.Now;
        /// <summary>
        /// 年费交费的开始时间
        /// </summary>
        public DateTime AnnualFeeSDate
        {
            get { return annualFeeSDate; }
            set { annualFeeSDate = value; }
        }
        private DateTime annualFeeEDate = System.DateTime.Now;
        /// <summary>
        /// 年费交费的结束时间
        /// </summary>
        public DateTime AnnualFeeEDate
        {
            get { return annualFeeEDate; }
            set { annualFeeEDate = value; }
        }
        /// <summary>
        /// A double, like AmountSpent in BalanceInfomation, so adding 0.1 and 0.2 yields
        /// 0.30000000000000004 rather than 0.3.
        /// </summary>
        private double balance = 0;
        /// <summary>
        /// 金额
        /// </summary>
        public double Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        /// <summary>
        /// Defaults to false; nothing here ties it to Trialuser, so the rule in the summary is left
        /// to callers.
        /// </summary>
        private bool yOrNUpdate = false;
        /// <summary>
        /// 是否升级 试用者不能升级
        /// </summary>
        public bool YOrNUpdate
        {
            get { return yOrNUpdate; }
            set { yOrNUpdate = value; }
        }


        /// <summary>
        /// OpenId, Unionid and the profile fields below start as empty strings instead of null.
        /// </summary>
        private string openId = "";

        public string OpenId
        {
            get { return openId; }
            set { openId = value; }
        }
        /// <summary>
        /// Starts empty; carried in the same object as the account fields.
        /// </summary>
        private string searchText = "";
        /// <summary>
        /// 搜索内容
        /// </summary>
        public string SearchText
        {
            get { return searchText; }
            set { searchText = value; }
        }
        /// <summary>
        /// 昵(nì)称
        /// </summary>
        private string nickname = "";

        public string Nickname
        {
            get { return nickname; }
            set { nickname = value; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        private string sex = "男";

        /// <summary>
        /// Unlike its neighbours, it defaults to the non-empty literal "男", so a new profile is
        /// never blank here.
        /// </summary>
        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        /// <summary>
        /// 省
        /// </summary>
        private string province = "";

        public string Province
        {
            get { return province; }
            set { province = value; }
        }
        /// <summary>
        /// 市
        /// </summary>
        private string city = "";

        public string City
        {
            get { return city; }
            set { city = value; }
        }
        /// <summary>
        ///  国家,如中国为CN
        /// </summary>
        private string country = "";

        public string Country
        {
            get { return country; }
            set { country = value; }
        }
        /// <summary>
        ///  用户头像
        ///
        /// 用户没有头像时该项为空
        /// </summary>
        private string headimgUrl = "";

        public string HeadimgUrl
        {
            get { return headimgUrl; }
            set { headimgUrl = value; }
        }

        /// <summary>
        /// 特权信息
        /// </summary>
        private string privilege = "";

        public string Privilege
        {
            get { return privilege; }
            set { privilege = value; }
        }

        /// <summary>
        /// 只有绑定开放平台之后才有unionid 试用账户没有开放平台账户的微信号

        /// </summary>
        private string unionid = "";

        public string Unionid
        {
            get { return unionid; }
            set { unionid = value; }
        }

        /// <summary>
        /// 试用账户使用为true 正常登录为false
        /// </summary>
        private bool trialuser = false;

        /// <summary>
        /// Trialuser and RegisterSuccess both default to false, so a fresh UserInfo reads as a
        /// non-trial account whose sign-in has not succeeded.
        /// </summary>
        public bool Trialuser
        {
            get { return trialuser; }
            set { trialuser = value; }
        }

        /// <summary>
        /// 微信登录成功与否
        /// </summary>
        private bool registerSuccess = false;

        public bool RegisterSuccess
        {
            get { return registerSuccess; }
            set { registerSuccess = value; }
        }

    }

    /// <summary>
    /// 账户登录记录
    /// </summary>
    public class UserLog
    {
        private string phone;
        /// <summary>
        /// 用户注册的手机号
        /// </summary>
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        /// <summary>
        /// The same CPU id is named Cupid here, Cpuid in WeLog and CPUID in LoginInfos, so mapping
        /// by property name does not carry it between these classes.
        /// </summary>
        private string cupid;
        /// <summary>
        /// 唯一的cpuid 
        /// </summary>
        public string Cupid
        {
            get { return cupid; }
            set { cupid = value; }
        }
    }

    /// <summary>
    /// 用于识别微信账户登录
    /// </summary>
    public class WeLog
    {
        private string unionid;
        /// <summary>
        /// 微信账户记录
        /// </summary>
        public string Unionid
        {
            get { return unionid; }
            set { unionid = value; }
        }
        private string cpuid;
        /// <summary>
        /// 唯一的CPUID编号
        /// </summary>
        public string Cpuid
        {
            get { return cpuid; }
            set { cpuid = value; }
        }
    }

    /// <summary>
    /// 微信登录的时候使用，不做GUID使用
    /// </summary>
    public class LoginInfos
    {
        /// <summary>
        /// Unlike UserInfo.UserGUID, this has no "noid" default and starts null.
        /// </summary>
        private string userGUID;
        /// <summary>
        /// 用户名唯一GUID
        /// </summary>
        public string UserGUID
        {
            get { return userGUID; }
            set { userGUID = value; }
        }
        private string cPUID;
        /// <summary>
        /// 电脑的CPU唯一编号
        /// </summary>
        public string CPUID
        {
            get { return cPUID; }
            set { cPUID = value; }
        }
        /// <summary>
        /// Login and exit times are strings, not DateTime, so their format is whatever the setter
        /// supplies.
        /// </summary>
        private string loginTime;
        /// <summary>
        /// 登录的时间
        /// </summary>
        public string LoginTime
        {
            get { return loginTime; }
            set { loginTime = value; }
        }
        private string extiTime;
        /// <summary>
        /// 退出的时间
        /// </summary>
        public string ExtiTime
        {
            get { return extiTime; }
            set { extiTime = value; }
        }
    }
}
