/*
 * WJnote is one in-memory document entry: an id, its content, a single timestamp, a user id, and
 * Success and Del flags, all get/set only. ResultNoteList wraps a list of them for query results.
 */
using System;
using System.Collections.Generic;

namespace CustomClassLibrary
{
    /// <summary>
    /// 内存文档
    /// </summary>
    public class WJnote
    {
        /// <summary>
        /// Defaults to 0, so a new note and a note with id 0 look the same.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// 编号
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string strcontent = "";
        /// <summary>
        /// 备忘内容
        /// </summary>
        public string Strcontent
        {
            get { return strcontent; }
            set { strcontent = value; }
        }
        private DateTime createtime = System.DateTime.Now;
        /// <summary>
        /// 创建时间、修改时间
        /// </summary>
        public DateTime Createtime
        {
            get { return createtime; }
            set { createtime = value; }
        }
        private string juid = "";

      /// <summary>
      /// 用户标识
      /// </summary>
        public string Juid
        {
            get { return juid; }
            set { juid = value; }
        }
       
        /// <summary>
        /// Success and Del both start false; nothing in this class sets either one.
        /// </summary>
        private bool success = false;
        /// <summary>
        /// 返回结果
        /// </summary>
        public bool Success
        {
            get { return success; }
            set { success = value; }
        }
        private bool del = false;
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool Del
        {
            get { return del; }
            set { del = value; }
        }

    }
    /// <summary>
    /// 内存文档查询列表
    /// </summary>
   public class ResultNoteList
    {
       /// <summary>
       /// Null until assigned; Wjreult returns exactly the list that was set.
       /// </summary>
       private List<WJnote> wjreult;
       public List<WJnote> Wjreult 
       {
           get { return wjreult; }
           set { wjreult = value; }
       }
    }

}
