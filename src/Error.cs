/*
 * Thin entry points over ExceptionInformationXML: SaveErrorToLoacl appends an exception to the
 * local XML log, and SaveErrorToServer reads every logged row back as a list without sending it
 * anywhere.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace CustomClassLibrary
{
    public class Error
    {
        /// <summary>
        /// 发送错误信息
        /// </summary>
        public void SendError()
        {
            
        }

        /// <summary>
        /// 保存异常信息到本地绝对路径
        /// </summary>
        static public void SaveErrorToLoacl(Exception exception)
        {

            // 异常保存到本地XML文件中

            ExceptionInformationXML exceptionInformation = new ExceptionInformationXML();
            // Errors while writing are caught inside CreateXmlFileInfo, so this call does not
            // throw them.
            exceptionInformation.CreateXmlFileInfo(exception);

        }
        /// <summary>
        /// 读取本地保存的异常信息
        /// </summary>
        public List<ExceptionTypeInfo> SaveErrorToServer()
        {

            ExceptionInformationXML exceptionInformation = new ExceptionInformationXML();
            return exceptionInformation.ReadXmlFile();
        }
    }

}
