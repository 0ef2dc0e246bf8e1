/*
 * Each BalanceInfomation records one balance movement (user id, payment text, amount and time),
 * and ListBalanceInfomation groups them; values are only stored, never validated or summed here.
 */
using System;
using System.Collections.Generic;

namespace CustomClassLibrary
{
    public class BalanceInfomation
    {
        public BalanceInfomation()
        { }
        /// <summary>
        /// The "noid" default marks a record whose user was never assigned; DataCount and UserInfo
        /// use the same value.
        /// </summary>
        private string userGUID = "noid";
        /// <summary>
        /// 用户唯一ID
        /// </summary>
        public string UserGUID
        {
            get { return userGUID; }
            set { userGUID = value; }
        }
        private string payInformation = "";
        /// <summary>
        /// 充值的信息
        /// </summary>
        public string PayInformation
        {
            get { return payInformation; }
            set { payInformation = value; }
        }
        private double amountSpent = 0;
        /// <summary>
        /// 消费的金额
        /// </summary>
        public double AmountSpent
        {
            get { return amountSpent; }
            set { amountSpent = value; }
        }
        /// <summary>
        /// Evaluated once per instance at construction, in local time, so an unset record carries
        /// its creation moment.
        /// </summary>
        private DateTime payDateTime = DateTime.Now;
        /// <summary>
        /// 充值消费的时间
        /// </summary>
        public DateTime PayDateTime
        {
            get { return payDateTime; }
            set { payDateTime = value; }
        }
    }

    /// <summary>
    /// 充值消费的集合
    /// </summary>
    public class ListBalanceInfomation
    {
        /// <summary>
        /// Starts null; assign a list before adding records.
        /// </summary>
        private List<BalanceInfomation> listBalances;
        /// <summary>
        ///  充值消费的集合
        /// </summary>
        public List<BalanceInfomation> ListBalances
        {
            get { return listBalances; }
            set { listBalances = value; }
        }
    }
}
