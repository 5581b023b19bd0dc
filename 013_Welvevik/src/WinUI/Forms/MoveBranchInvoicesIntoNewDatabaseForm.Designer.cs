namespace Welvevik.WinUI.Forms
{
    public partial class MoveBranchInvoicesIntoNewDatabaseForm : MySimpleBasedFixedNoButtonForm
    {
        private void DeleteBranchInvoicesFromCurrentDb(string CurrentDbName, string BranchSerial)
        {
            using (var theConnection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                try
                {
                    theConnection.Open();

                    using (var theTransaction = theConnection.BeginTransaction())
                    {
                        try
                        {
                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                DropIndexIfExist_BranchOffline(CurrentDbName, theCommand);
                            }

                            //***** InvoiceItemOfBranchOffline *****//
                            labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Update();

                            int InvoiceItemOfBranchOfflinesRowEffects = 0;
                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                theCommand.CommandText = @" Delete From dbo.InvoiceItemOfBranchOffline 
 WHERE (TransferdToOfflineDB = 1 ) AND 
(InvoiceOfBranchOfflineId IN 
             ( SELECT InvoiceOfBranchOfflineId 
               From dbo.InvoiceOfBranchOffline
              where (BranchSerial=@BranchSerial)))";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? System.DBNull.Value);

                                InvoiceItemOfBranchOfflinesRowEffects = theCommand.ExecuteNonQuery();
                            }

                            textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.EditValue = InvoiceItemOfBranchOfflinesRowEffects;
                            textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Update();

                            labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Update();

                            //***** InvoiceOfBranchOffline *****//
                            labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Update();

                            int InvoiceOfBranchOfflinesRowEffects = 0;
                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                theCommand.CommandText = @"Delete From dbo.InvoiceOfBranchOffline 
 where (TransferdToOfflineDB = 1) AND (BranchSerial=@BranchSerial)";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? System.DBNull.Value);

                                InvoiceOfBranchOfflinesRowEffects = theCommand.ExecuteNonQuery();
                            }

                            textEdit_Delete_InvoiceOfBranchOffline_RowEffects.EditValue = InvoiceOfBranchOfflinesRowEffects;
                            textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Update();

                            labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Update();

                            //***** SpeedInvoiceItemOfBranchOffline *****//
                            labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();

                            int SpeedInvoiceItemOfBranchOfflinesRowEffects = 0;
                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                theCommand.CommandText = @" Delete From dbo.SpeedInvoiceItemOfBranchOffline 
 WHERE (TransferdToOfflineDB = 1 ) AND 
(SpeedInvoiceOfBranchOfflineId IN 
             ( SELECT SpeedInvoiceOfBranchOfflineId 
               From dbo.SpeedInvoiceOfBranchOffline
              where (BranchSerial=@BranchSerial)))";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? System.DBNull.Value);

                                SpeedInvoiceItemOfBranchOfflinesRowEffects = theCommand.ExecuteNonQuery();
                            }

                            textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.EditValue = SpeedInvoiceItemOfBranchOfflinesRowEffects;
                            textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Update();

                            labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();

                            //***** SpeedInvoiceOfBranchOffline *****//
                            labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Update();

                            int SpeedInvoiceOfBranchOfflinesRowEffects = 0;
                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                theCommand.CommandText = @"Delete From dbo.SpeedInvoiceOfBranchOffline 
 where (TransferdToOfflineDB =1) AND (BranchSerial=@BranchSerial)";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? System.DBNull.Value);

                                SpeedInvoiceOfBranchOfflinesRowEffects = theCommand.ExecuteNonQuery();
                            }

                            textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.EditValue = SpeedInvoiceOfBranchOfflinesRowEffects;
                            textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Update();

                            labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Update();

                            //***** OldSpeedInvoiceItemOfBranchOffline *****//
                            labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();

                            int OldSpeedInvoiceItemOfBranchOfflinesRowEffects = 0;
                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                theCommand.CommandText = @" Delete From dbo.OldSpeedInvoiceItemOfBranchOffline 
 WHERE (TransferdToOfflineDB = 1) AND 
(OldSpeedInvoiceOfBranchOfflineId IN 
             ( SELECT OldSpeedInvoiceOfBranchOfflineId 
               From dbo.OldSpeedInvoiceOfBranchOffline
              where (BranchSerial=@BranchSerial)))";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? System.DBNull.Value);

                                OldSpeedInvoiceItemOfBranchOfflinesRowEffects = theCommand.ExecuteNonQuery();
                            }

                            textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.EditValue = OldSpeedInvoiceItemOfBranchOfflinesRowEffects;
                            textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Update();

                            labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();

                            //***** OldSpeedInvoiceOfBranchOffline *****//
                            labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();

                            int OldSpeedInvoiceOfBranchOfflinesRowEffects = 0;
                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                theCommand.CommandText = @"Delete From dbo.OldSpeedInvoiceOfBranchOffline 
 where (TransferdToOfflineDB = 1) AND (BranchSerial=@BranchSerial)";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? System.DBNull.Value);

                                OldSpeedInvoiceOfBranchOfflinesRowEffects = theCommand.ExecuteNonQuery();
                            }

                            textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.EditValue = OldSpeedInvoiceOfBranchOfflinesRowEffects;
                            textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Update();

                            labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();

                            using (var theCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandTimeout = 0;

                                ReCreateIndex_BranchOffline(CurrentDbName, theCommand);
                            }

                            theTransaction.Commit();

                            DevExpress.XtraEditors.XtraMessageBox.Show("پایان عملیات حذف فاکتورهای آفلاین از بانک اطلاعاتی مرکز");

                        }
                        catch (System.Exception ex)
                        {
                            theTransaction.Rollback();

                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        }
                    }
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void DropIndexIfExist_BranchOffline(string CurrentDbName, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_BaseUOM', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[InvoiceItemOfBranchOffline] DROP CONSTRAINT FK_InvoiceItemOfBranchOffline_BaseUOM END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_InvoiceOfBranchOffline', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[InvoiceItemOfBranchOffline] DROP CONSTRAINT FK_InvoiceItemOfBranchOffline_InvoiceOfBranchOffline END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_ProductSubGroup', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[InvoiceItemOfBranchOffline] DROP CONSTRAINT FK_InvoiceItemOfBranchOffline_ProductSubGroup END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_UOM', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[InvoiceItemOfBranchOffline] DROP CONSTRAINT FK_InvoiceItemOfBranchOffline_UOM END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceOfBranchOffline_Branches', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[InvoiceOfBranchOffline] DROP CONSTRAINT FK_InvoiceOfBranchOffline_Branches END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_BaseUOM', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[SpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_SpeedInvoiceItemOfBranchOffline_BaseUOM END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_SpeedInvoiceOfBranchOffline', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[SpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_SpeedInvoiceItemOfBranchOffline_SpeedInvoiceOfBranchOffline END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_ProductSubGroup', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[SpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_SpeedInvoiceItemOfBranchOffline_ProductSubGroup END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_UOM', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[SpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_SpeedInvoiceItemOfBranchOffline_UOM END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceOfBranchOffline_Branches', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[SpeedInvoiceOfBranchOffline] DROP CONSTRAINT FK_SpeedInvoiceOfBranchOffline_Branches END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_BaseUOM', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[OldSpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_OldSpeedInvoiceItemOfBranchOffline_BaseUOM END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_OldSpeedInvoiceOfBranchOffline', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[OldSpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_OldSpeedInvoiceItemOfBranchOffline_OldSpeedInvoiceOfBranchOffline END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_ProductSubGroup', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[OldSpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_OldSpeedInvoiceItemOfBranchOffline_ProductSubGroup END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_UOM', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[OldSpeedInvoiceItemOfBranchOffline] DROP CONSTRAINT FK_OldSpeedInvoiceItemOfBranchOffline_UOM END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF (OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceOfBranchOffline_Branches', 'F') IS NOT NULL) 
 BEGIN 
 ALTER TABLE " + CurrentDbName + ".[dbo].[OldSpeedInvoiceOfBranchOffline] DROP CONSTRAINT FK_OldSpeedInvoiceOfBranchOffline_Branches END ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

        }

        private void ReCreateIndex_BranchOffline(string CurrentDbName, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_BaseUOM', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[InvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_InvoiceItemOfBranchOffline_BaseUOM] FOREIGN KEY([BaseUOMId])
 REFERENCES[dbo].[UOM]([UOMId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_InvoiceOfBranchOffline', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[InvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_InvoiceItemOfBranchOffline_InvoiceOfBranchOffline] FOREIGN KEY([InvoiceOfBranchOfflineId])
 REFERENCES[dbo].[InvoiceOfBranchOffline]([InvoiceOfBranchOfflineId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_ProductSubGroup', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[InvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_InvoiceItemOfBranchOffline_ProductSubGroup] FOREIGN KEY([ProductSubGroupId])
 REFERENCES[dbo].[ProductSubGroup]([ProductSubGroupId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceItemOfBranchOffline_UOM', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[InvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_InvoiceItemOfBranchOffline_UOM] FOREIGN KEY([UOMId])
 REFERENCES[dbo].[UOM]([UOMId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_InvoiceOfBranchOffline_Branches', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[InvoiceOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_InvoiceOfBranchOffline_Branches] FOREIGN KEY([BranchSerial])
 REFERENCES[dbo].[Branches]([BranchSerial]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_BaseUOM', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[SpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_SpeedInvoiceItemOfBranchOffline_BaseUOM] FOREIGN KEY([BaseUOMId])
 REFERENCES[dbo].[UOM]([UOMId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_SpeedInvoiceOfBranchOffline', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[SpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_SpeedInvoiceItemOfBranchOffline_SpeedInvoiceOfBranchOffline] FOREIGN KEY([SpeedInvoiceOfBranchOfflineId])
 REFERENCES[dbo].[SpeedInvoiceOfBranchOffline]([SpeedInvoiceOfBranchOfflineId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_ProductSubGroup', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[SpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_SpeedInvoiceItemOfBranchOffline_ProductSubGroup] FOREIGN KEY([ProductSubGroupId])
 REFERENCES[dbo].[ProductSubGroup]([ProductSubGroupId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceItemOfBranchOffline_UOM', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[SpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_SpeedInvoiceItemOfBranchOffline_UOM] FOREIGN KEY([UOMId])
 REFERENCES[dbo].[UOM]([UOMId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_SpeedInvoiceOfBranchOffline_Branches', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[SpeedInvoiceOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_SpeedInvoiceOfBranchOffline_Branches] FOREIGN KEY([BranchSerial])
 REFERENCES[dbo].[Branches]([BranchSerial]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_BaseUOM', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[OldSpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_OldSpeedInvoiceItemOfBranchOffline_BaseUOM] FOREIGN KEY([BaseUOMId])
 REFERENCES[dbo].[UOM]([UOMId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_OldSpeedInvoiceOfBranchOffline', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[OldSpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_OldSpeedInvoiceItemOfBranchOffline_OldSpeedInvoiceOfBranchOffline] FOREIGN KEY([OldSpeedInvoiceOfBranchOfflineId])
 REFERENCES[dbo].[OldSpeedInvoiceOfBranchOffline]([OldSpeedInvoiceOfBranchOfflineId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_ProductSubGroup', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[OldSpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_OldSpeedInvoiceItemOfBranchOffline_ProductSubGroup] FOREIGN KEY([ProductSubGroupId])
 REFERENCES[dbo].[ProductSubGroup]([ProductSubGroupId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceItemOfBranchOffline_UOM', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[OldSpeedInvoiceItemOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_OldSpeedInvoiceItemOfBranchOffline_UOM] FOREIGN KEY([UOMId])
 REFERENCES[dbo].[UOM]([UOMId]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandTimeout = 0;
            theCommand.CommandText = " IF(OBJECT_ID('" + CurrentDbName + @".dbo.FK_OldSpeedInvoiceOfBranchOffline_Branches', 'F') IS NULL)    
 ALTER TABLE " + CurrentDbName + @".[dbo].[OldSpeedInvoiceOfBranchOffline]  WITH CHECK ADD  
 CONSTRAINT  [FK_OldSpeedInvoiceOfBranchOffline_Branches] FOREIGN KEY([BranchSerial])
 REFERENCES[dbo].[Branches]([BranchSerial]) ";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
