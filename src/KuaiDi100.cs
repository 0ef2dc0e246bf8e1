/*
 * Data shapes for parcel tracking. KDiNFO wraps a status, a message and one Result, which holds
 * the tracking number, carrier code, carrier details and a single ListInfo entry. ExpressInfo is a
 * saved tracking entry tied to a user, KDInfo pairs a carrier name with a Type string, and the
 * List classes only wrap lists that start null.
 */
using System;
using System.Collections.Generic;

namespace CustomClassLibrary
{
    /// <summary>
    /// 快递100 反序列化信息
    /// </summary>
    public class KDiNFO
    {
        /// <summary>
        /// Kept as a string; nothing here interprets its value.
        /// </summary>
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string msg;

        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }
        private Result result;

        public Result Result
        {
            get { return result; }
            set { result = value; }
        }
    }

    public class Result
    {
        /// <summary>
        /// 快递单号
        /// </summary>
        private string number;

        public string Number
        {
            get { return number; }
            set { number = value; }
        }
        /// <summary>
        /// 快递公司编码
        /// </summary>
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 快递状态
        /// </summary>
        private string issgin;

        /// <summary>
        /// 查询的快递公司的名称
        /// </summary>
        private string expName;

        public string ExpName
        {
            get { return expName; }
            set { expName = value; }
        }
        /// <summary>
        /// 快递公司的网址
        /// </summary>
        private string expSite;

        public string ExpSite
        {
            get { return expSite; }
            set { expSite = value; }
        }
        /// <summary>
        /// 快递公司的联系电话
        /// </summary>
        private string expPhone;

        public string ExpPhone
        {
            get { return expPhone; }
            set { expPhone = value; }
        }
        public string Issgin
        {
            get { return issgin; }
            set { issgin = value; }
        }
        /// <summary>
        /// 物流状态  2 在途运送  3 已签收 4问题件 
        /// </summary>
        private int deliverystatus;

        /// <summary>
        /// The property is named Deliverystatus1 while its field is deliverystatus, so name-based
        /// JSON mapping looks for the key Deliverystatus1. When nothing maps, the int stays 0,
        /// which is outside the 2, 3 and 4 codes listed on the field.
        /// </summary>
        public int Deliverystatus1
        {
            get { return deliverystatus; }
            set { deliverystatus = value; }
        }
        private ListInfo list;

        /// <summary>
        /// Holds one ListInfo with one Time and one Status, not a collection of them.
        /// </summary>
        public ListInfo List
        {
            get { return list; }
            set { list = value; }
        }
    }

    public class ListInfo
    {
        /// <summary>
        /// Time is kept as text and never parsed here.
        /// </summary>
        private string time;

        public string Time
        {
            get { return time; }
            set { time = value; }
        }
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }

    /// <summary>
    /// 客户端保存的快递信息 包括UserGUID
    /// </summary>
    public class ExpressInfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        private int id = -1;

        /// <summary>
        /// Starts at -1 instead of 0, so an ExpressInfo whose Id was never set can be told apart
        /// from one with Id 0.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 用户
        /// </summary>
        private string userguid = "";

        public string Userguid
        {
            get { return userguid; }
            set { userguid = value; }
        }
        /// <summary>
        /// 快递单号
        /// </summary>
        private string expressNum = "";

        public string ExpressNum
        {
            get { return expressNum; }
            set { expressNum = value; }
        }
        /// <summary>
        /// 快递类型
        /// </summary>
        private string expressType = "";

        public string ExpressType
        {
            get { return expressType; }
            set { expressType = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime createTime = DateTime.Now;

        /// <summary>
        /// Set from DateTime.Now when the object is built; assigning a stored value replaces it.
        /// </summary>
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }


    }

    /// <summary>
    /// 保存的快递信息
    /// </summary>
    public class ListExpressInfo
    {
        /// <summary>
        /// 保存的快递信息
        /// </summary>
        public List<ExpressInfo> ListExpress { get; set; }
    }

    /// <summary>
    /// 快递公司的名称
    /// </summary>
    public class KDInfo
    {
        /// <summary>
        /// 快递公司的名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The second half of the name/type pair; null until set.
        /// </summary>
        public string Type { get; set; }
    }

    public class ListKDInfo
    {
        /// <summary>
        /// Null until assigned, like the other wrapper lists in this file.
        /// </summary>
        private List<KDInfo> kDInfos;

        public List<KDInfo> KDInfos
        {
            get { return kDInfos; }
            set { kDInfos = value; }
        }
    }
}
