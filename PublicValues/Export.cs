/*
 * Exports the visible cells of a DataGridView to an Excel .xls file through Excel interop. ToExcel
 * counts visible columns and rows, then asks for a target path through SaveFileDialog, which
 * stores it in FullFileName. It builds a workbook with a merged title in row 1, fills an object
 * array with headers and cell text, and writes that array to the sheet in one assignment before
 * saving a copy.
 */
using System;
using System.Linq;
using System.Windows.Forms;





namespace PublicValues
{
	/// <summary>
	/// 导出类
	/// </summary>
	public class Export
	{
		/// <summary>
		/// Only SaveFileDialog sets this, and only when the user confirms, so ToExcel must call the
		/// dialog before saving.
		/// </summary>
		private string FullFileName=string.Empty;

		/// <summary>
		/// 打印类构造/初始化
		/// </summary>
		public Export()
		{
		}
		
		#region 打印到Excel

		/// <summary>
		/// 选择文件保存路径
		/// </summary>
		private bool SaveFileDialog(string ReportName)
		{
			System.Windows.Forms.SaveFileDialog saveFileDialog=new SaveFileDialog();
			saveFileDialog.Filter="excel files(*.xls)|*.xls";
			saveFileDialog.FilterIndex = 0;
			saveFileDialog.RestoreDirectory=true;
			
			bool result=false;	
			FunctionClass functionClass=new FunctionClass();
			//默认名
			saveFileDialog.FileName=functionClass.GetId()+ReportName;
			if (saveFileDialog.ShowDialog()==DialogResult.OK)
			{
				FullFileName=saveFileDialog.FileName;
				result=true;
			}
			return result;
		}

		/// <summary>
		/// 导出Excel
		/// </summary>
		public void ToExcel(Form ParentWindow,DataGridView ExportGrid,string p_ReportName)
		{
			if(ExportGrid==null) return;
			int i=0;int j=0;			
			// Only visible columns are counted, matching the Visible checks in the loops, so the
			// array width equals the number of cells filled per row. They are counted here, since
			// Mono's Columns.GetColumnCount answers 0 whatever the filter.
			int iColCount=ExportGrid.Columns.Cast<DataGridViewColumn>().Count(column => column.Visible);
			int iRowCount=ExportGrid.Rows.GetRowCount(DataGridViewElementStates.Visible);
			
			// An empty grid returns before the dialog opens, so no file is created.
			if(iRowCount==0){return;}
			//选择路径
			if(! SaveFileDialog(p_ReportName))
			{
				return ;
			}

			ParentWindow.Cursor=Cursors.WaitCursor;
			
			//定义对象
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
			if(xlApp==null)
			{
				System.Windows.Forms.MessageBox.Show("Excel无法启动","系统信息");
				return;

			}
			try
			{
	            Microsoft.Office.Interop.Excel.Workbook xlBook = xlApp.Workbooks.Add(true);
	            Microsoft.Office.Interop.Excel.Worksheet xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlBook.Worksheets[1];
				//合并单元格绘制表头

	            Microsoft.Office.Interop.Excel.Range range = xlSheet.get_Range(xlApp.Cells[1, 1], xlApp.Cells[1, iColCount]);
				range.MergeCells=true;
				// ActiveCell is taken to be A1 of the new sheet, which is the top-left cell of the
				// merged title.
				xlApp.ActiveCell.FormulaR1C1=p_ReportName;
				xlApp.ActiveCell.HorizontalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			
				//填充数组
				Object[,] data = new Object[iRowCount+1,iColCount];
				//填充列标题
				for(int k=0; k<ExportGrid.ColumnCount;k++)
				{
					if(ExportGrid.Columns[k].Visible)
					{
						data[i,j++]=ExportGrid.Columns[k].HeaderText;
					}
				}

				//填充数据区			
				int iRow=-1;
				for (int r = 1;r <= iRowCount; r++)
				{
					i++;
					j=0;
					// Steps to the next visible row, so hidden rows are skipped.
					iRow=ExportGrid.Rows.GetNextRow(iRow,DataGridViewElementStates.Visible);
					for(int k=0; k < ExportGrid.ColumnCount;k++)
					{
						if(ExportGrid.Columns[k].Visible)
						{
							try
							{
								// The index j++ is evaluated before ToString, so a null Value
								// leaves this slot null and later cells still land in their own
								// columns.
								data[i,j++]=ExportGrid[k,iRow].Value.ToString();
							}
							catch(Exception)
							{
							}
						}					
					}
					// Lets the window process messages while a long grid is copied.
					Application.DoEvents();
				}
				//数据区赋值			
	            range = xlSheet.get_Range(xlApp.Cells[2, 1], xlApp.Cells[iRowCount+2, iColCount]);
				range.set_Value(Microsoft.Office.Interop.Excel.XlRangeValueDataType.xlRangeValueDefault,data);
				xlApp.Cells.EntireColumn.AutoFit();
				xlApp.Cells.VerticalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
				xlApp.Cells.HorizontalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
				// The workbook is marked saved so Quit does not prompt, and SaveCopyAs writes the
				// file to FullFileName.
				xlBook.Saved=true;
				
				xlBook.SaveCopyAs(FullFileName);
				System.Windows.Forms.MessageBox.Show("导出成功！","系统信息");
				ParentWindow.Cursor=Cursors.Default;
			}
			catch
			{
				// Any failure inside the try block, including a locked target file, ends up here.
				System.Windows.Forms.MessageBox.Show("保存出错，请检查文件是否被正使用！","系统信息");
				ParentWindow.Cursor=Cursors.Default;
			}
			finally
			{
				// Runs after both success and failure, so every Excel instance started here is
				// told to quit.
				xlApp.Quit();
				GC.Collect();
			}	
		}		
		#endregion
		
		/// <summary>
		/// 强制关闭指定进程
		/// </summary>
		private void KillProcess(string processName) 
		{
			// Kills every process with the given name and rethrows any failure wrapped in an
			// exception with an empty message.
			try
			{
				foreach (System.Diagnostics.Process thisproc in System.Diagnostics.Process.GetProcessesByName(processName) ) 
				{ 
					// 关闭进程
					thisproc.Kill(); 
				} 
			}
			catch (Exception exc) 
			{ 
				throw new Exception("", exc); 
			} 
		}
	}
}
