/*
 * Logs exceptions to AbnormalInfo.xml, a relative path resolved against the process's current
 * directory. The file has a Table root holding row elements, each with seven children in a fixed
 * order that the writer and ReadXmlFile both address by index. On first use CreateXmlFileInfo
 * makes the file through CreateXmlFile and fills its template row; after that it appends a deep
 * copy of the last row for each new exception. A thread-static flag lets a failure during logging
 * be logged once, and drops any failure that happens inside that nested attempt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace CustomClassLibrary
{
    /// <summary>
    /// 以xml格式存储异常信息
    /// </summary>
    internal class ExceptionInformationXML
    {
        /// <summary>
        /// 正在记录写日志本身的异常时为true，此时再失败不再记录，避免无限递归
        /// </summary>
        [ThreadStatic]
        static bool loggingFailure;

        /// <summary>
        /// 读取异常信息
        /// </summary>
        /// <returns>返回异常信息集合</returns>
        public List<ExceptionTypeInfo> ReadXmlFile()
        {
            List<ExceptionTypeInfo> listInfo = new List<ExceptionTypeInfo>();
            XmlDocument myDocument = new XmlDocument();
            // With no log file the empty list is returned; any other error, from loading through
            // parsing, is not caught and reaches the caller.
            if(File.Exists("AbnormalInfo.xml"))
                myDocument.Load("AbnormalInfo.xml");   //装载xml文档
            else return listInfo;

            // Only row elements directly under a Table root are read; a never-filled template row
            // comes back with empty text fields.
            XmlNodeList myNodeList = myDocument.SelectNodes("/Table/row");   //读取指定的节点以及子节点的值
            foreach (XmlNode myNode in myNodeList)    
            {
                ExceptionTypeInfo info = new ExceptionTypeInfo();
                XmlNodeList nodeList = myNode.ChildNodes; //ChildNodes包含元素的所有子节点
                // Item(n) returns null when a row has fewer than n+1 children, so a shortened row
                // ends in a NullReferenceException here.
                info.ExceptionType = nodeList.Item(0).InnerText;
                info.ExceptionCoding = nodeList.Item(1).InnerText;
                info.ExceptionInformation = nodeList.Item(2).InnerText;
                info.ExceptionPosition = nodeList.Item(3).InnerText;
                info.ExceptionMethod = nodeList.Item(4).InnerText;
                // Parsed under the current culture. CreateXmlFile writes yyyy-MM-dd HH:mm:ss,
                // while CreateXmlFileInfo writes a pattern with 年, 月, 日, 时, 分 and 秒 markers; any
                // text Convert.ToDateTime cannot read throws FormatException.
                info.StartTime = Convert.ToDateTime(nodeList.Item(5).InnerText);
                info.VersionNumber = nodeList.Item(6).InnerText;
                listInfo.Add(info);
            }
            return listInfo;
        }

        /// <summary>
        /// 建立一个异常信息信息的文档
        /// </summary>
        public void CreateXmlFile()
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
            // A new XmlDocument has no DocumentElement, so root is null and InsertBefore places
            // the declaration as the first child, ahead of the Table appended below.
            XmlElement root = xmlDocument.DocumentElement;
            xmlDocument.InsertBefore(xmlDeclaration, root);
            XmlElement table = xmlDocument.CreateElement("Table");
            XmlElement row = xmlDocument.CreateElement("row");
            // The append order here fixes the indexes 0 to 6 that ReadXmlFile and
            // CreateXmlFileInfo rely on; reordering these elements shifts every field.
            XmlElement exceptionType = xmlDocument.CreateElement("ExceptionType");
            exceptionType.InnerText = "";
            row.AppendChild(exceptionType);
            XmlElement exceptionCoding = xmlDocument.CreateElement("ExceptionCoding");
            exceptionCoding.InnerText = "";
            row.AppendChild(exceptionCoding);
            XmlElement exceptionInformation = xmlDocument.CreateElement("ExceptionInformation");
            exceptionInformation.InnerText = "";
            row.AppendChild(exceptionInformation);
            XmlElement exceptionPosition = xmlDocument.CreateElement("ExceptionPosition");
            exceptionPosition.InnerText ="";
            row.AppendChild(exceptionPosition);
            XmlElement exceptionMethod = xmlDocument.CreateElement("ExceptionMethod");
            exceptionMethod.InnerText ="";
            row.AppendChild(exceptionMethod);
            XmlElement startTime =  xmlDocument.CreateElement("StartTime");
            startTime.InnerText = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row.AppendChild(startTime);
            XmlElement version = xmlDocument.CreateElement("VersionNumber");
            version.InnerText = GetVersionNumber();
            row.AppendChild(version);
            table.AppendChild(row);
            xmlDocument.AppendChild(table);

            try
            {
                // Save replaces any existing file, which is why this method is called only when
                // the log does not exist yet.
                xmlDocument.Save("AbnormalInfo.xml");   //保存为文档
            }
            catch (Exception ee)
            {
                // While the flag is set, a further failure is ignored; SaveErrorToLoacl re-enters
                // CreateXmlFileInfo, which calls back here only if the file is still missing.
                if (!loggingFailure)
                {
                    loggingFailure = true;
                    Error.SaveErrorToLoacl(ee);
                    loggingFailure = false;
                }
            }
        }

        public void CreateXmlFileInfo(Exception ex)
        {

            try
            {
                // Creates the one-row template so the load and the last-row lookup below have
                // something to read.
                if (!File.Exists("AbnormalInfo.xml"))
                {
                    CreateXmlFile();
                }
                XmlDocument myDocument = new XmlDocument();
                myDocument.Load("AbnormalInfo.xml");   //装载xml文档
                XmlNode lastRow = myDocument.SelectSingleNode("/Table/row[last()]");
                // ExceptionType is the first child, and an exception's type name is never empty.
                // The template is therefore filled in place once, and every later call appends a
                // row: with three filled rows, the next exception becomes a fourth.
                if (lastRow.FirstChild.InnerText != "")   //已有异常记录时追加一行，不覆盖原记录
                    lastRow = myDocument.DocumentElement.AppendChild(lastRow.CloneNode(true));
                XmlNodeList nodeList = lastRow.ChildNodes; //ChildNodes包含元素的所有子节点
                nodeList.Item(0).InnerText = ex.GetType().Name;
                nodeList.Item(1).InnerText = ex.HResult.ToString();
                nodeList.Item(2).InnerText =ex.Message;
                nodeList.Item(3).InnerText =ex.StackTrace;
                // TargetSite is null for an exception that was never thrown; the
                // NullReferenceException from this line is caught below and logged in its place.
                nodeList.Item(4).InnerText = ex.TargetSite.ToString();
                nodeList.Item(5).InnerText = System.DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒");
                nodeList.Item(6).InnerText = GetVersionNumber();
                myDocument.Save("AbnormalInfo.xml");   //保存为文档
            }
            catch (Exception ee)
            {
                // Records the logging failure itself once. The flag means that if this nested
                // attempt also fails, the chain stops instead of recursing; the flag is kept per
                // thread.
                if (!loggingFailure)
                {
                    loggingFailure = true;
                    CreateXmlFileInfo(ee);
                    loggingFailure = false;
                }
            }

        }

        /// <summary>
        /// 返回版本号
        /// </summary>
        /// <returns></returns>
        string GetVersionNumber()
        {
            // Returns the version of the assembly holding this class, as a four-part string such
            // as 1.0.0.0.
            return typeof(ExceptionInformationXML).Assembly.GetName().Version.ToString();
        }
    }

    /// <summary>
    /// 异常类型
    /// </summary>
    public class ExceptionTypeInfo
    {
        /// <summary>
        /// 异常类型
        /// </summary>
        private string exceptionType = "";

        public string ExceptionType
        {
            get { return exceptionType; }
            set { exceptionType = value; }
        }
        /// <summary>
        /// 异常编码
        /// </summary>
        private string exceptionCoding = "";

        public string ExceptionCoding
        {
            get { return exceptionCoding; }
            set { exceptionCoding = value; }
        }
        /// <summary>
        /// 异常信息
        /// </summary>
        private string exceptionInformation = "";

        public string ExceptionInformation
        {
            get { return exceptionInformation; }
            set { exceptionInformation = value; }
        }
        /// <summary>
        /// 异常位置
        /// </summary>
        private string exceptionPosition = "";

        public string ExceptionPosition
        {
            get { return exceptionPosition; }
            set { exceptionPosition = value; }
        }
        /// <summary>
        /// 异常方法
        /// </summary>
        private string exceptionMethod = "";

        public string ExceptionMethod
        {
            get { return exceptionMethod; }
            set { exceptionMethod = value; }
        }
        /// <summary>
        /// 异常产生时间
        /// </summary>
        private DateTime startTime = System.DateTime.Now;

        /// <summary>
        /// A new ExceptionTypeInfo takes its creation time; ReadXmlFile overwrites it with the
        /// parsed StartTime.
        /// </summary>
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        private string versionNumber = "";

        public string VersionNumber
        {
            get { return versionNumber; }
            set { versionNumber = value; }
        }
    }
    /// <summary>
    /// 异常信息集合
    /// </summary>
    public class ListExceptionInfo
    {
        /// <summary>
        /// 异常信息集合
        /// </summary>
        private List<ExceptionTypeInfo> typeInfos;

        public List<ExceptionTypeInfo> TypeInfos
        {
            get { return typeInfos; }
            set { typeInfos = value; }
        }
    }
}
