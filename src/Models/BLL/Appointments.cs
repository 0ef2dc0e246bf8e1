/*
 * Turns a DataTable of appointment rows into a list of Appointments models by passing each row, in
 * table order, to the data-access class's DataRowToModel and collecting the results.
 */
using System.Data;
using System.Collections.Generic;
using CustomClassLibrary.Models.Model;
namespace CustomClassLibrary.Models.BLL
{
	/// <summary>
	/// Appointments
	/// </summary>
	public class Appointments
	{
		/// <summary>
		/// One mapper is created with each instance and used for every row this instance converts.
		/// </summary>
		private readonly CustomClassLibrary.Models.DAL.Appointments dal=new CustomClassLibrary.Models.DAL.Appointments();
		public Appointments()
		{}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<CustomClassLibrary.Models.Model.Appointments> GetModelList(DataTable dataTable)
		{
            // Gives the same result as DataTableToList; an empty table yields an empty list.
            return DataTableToList(dataTable);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<CustomClassLibrary.Models.Model.Appointments> DataTableToList(DataTable dt)
        {
            List<CustomClassLibrary.Models.Model.Appointments> modelList = new List<CustomClassLibrary.Models.Model.Appointments>();
            // With zero rows the loop is skipped and an empty list, not null, is returned.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                CustomClassLibrary.Models.Model.Appointments model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
                    // Null results from the mapper are skipped rather than added to the list.
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
	}
}
