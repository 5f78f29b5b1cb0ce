/*
 * Wraps stored procedures for rows that link a purchase-return detail id to an imeiSerialNo value:
 * add, edit, two lookups by detail id, a full list, a single-row read, two deletes and a count.
 * Each method opens the inherited sqlcon only if it is closed, runs one procedure, and closes the
 * connection in finally, so no call leaves it open for the next. Errors are caught and shown in a
 * message box instead of being thrown. Callers then get an empty table, a blank info object or
 * zero, and the void methods return as if they had succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using System.Windows.Forms;

namespace RenriTec
{
    class purchaseReturnDetailsTwoSp:DBConnection 
    { 
       // purchaseReturnDetailsTwoAdd 
    

          public void purchaseReturnDetailsTwoAdd(purchaseReturnDetailsTwoInfo  purchasereturndetailstwoinfo) 
        { 
            try 
            { 
                                
       
                // Opening only when closed lets the call run even if the connection was left open
                // elsewhere; the finally block still closes it afterwards.
                if (sqlcon.State == ConnectionState.Closed) 
                { 
                    sqlcon.Open(); 
                } 

                SqlCommand  sqlcmd= new SqlCommand("purchaseReturnDetailsTwoAdd" ,sqlcon); 
                sqlcmd.CommandType = CommandType.StoredProcedure; 
              
                SqlParameter  para = new SqlParameter(); 
                // Each parameter is added as VarChar with no size, so ADO.NET infers the length
                // from each value.
                para=sqlcmd.Parameters.Add("@PurchaseReturnDetailsTwoId" ,SqlDbType.VarChar );
                para.Value =purchasereturndetailstwoinfo.PurchaseReturnDetailsTwoId; 

                para=sqlcmd.Parameters.Add("@purchaseReturnDetailsId" ,SqlDbType.VarChar );
                para.Value =purchasereturndetailstwoinfo.purchaseReturnDetailsId; 

                para=sqlcmd.Parameters.Add("@imeiSerialNo" ,SqlDbType.VarChar );
                para.Value =purchasereturndetailstwoinfo.imeiSerialNo;                


           
                // The affected-row count is discarded, so a call that inserts nothing returns
                // exactly like one that inserts.
                sqlcmd.ExecuteNonQuery(); 
            } 
         
           
            catch (Exception  Ex) 
            { 
                // The error is shown and swallowed, so the caller carries on without knowing the
                // insert failed.
                MessageBox.Show (Ex .Message );  
            } 
            finally  
            { 
                sqlcon.Close(); 
            } 
        }
    
   // purchaseReturnDetailsTwoEdit 

        public void purchaseReturnDetailsTwoEdit(purchaseReturnDetailsTwoInfo  purchasereturndetailstwoinfo) 
        { 
            try 
            { 
                                
                if (sqlcon.State == ConnectionState.Closed) 
                { 
                    sqlcon.Open(); 
                } 

                // Sends the same three parameters as the add method; only the procedure name
                // differs, so the two must change together if a column is added.
                SqlCommand  sqlcmd= new SqlCommand("purchaseReturnDetailsTwoEdit" ,sqlcon); 
                sqlcmd.CommandType = CommandType.StoredProcedure; 
              
                SqlParameter  para = new SqlParameter(); 
                para=sqlcmd.Parameters.Add("@PurchaseReturnDetailsTwoId" ,SqlDbType.VarChar );
                para.Value =purchasereturndetailstwoinfo.PurchaseReturnDetailsTwoId; 

                para=sqlcmd.Parameters.Add("@purchaseReturnDetailsId" ,SqlDbType.VarChar );
                para.Value =purchasereturndetailstwoinfo.purchaseReturnDetailsId; 

                para=sqlcmd.Parameters.Add("@imeiSerialNo" ,SqlDbType.VarChar );
                para.Value =purchasereturndetailstwoinfo.imeiSerialNo;                


          
                sqlcmd.ExecuteNonQuery(); 
            } 
         
          
            catch (Exception  Ex) 
            { 
                MessageBox.Show (Ex .Message );  
            } 
            finally  
            { 
                sqlcon.Close(); 
            } 
        }
    
   // purchaseReturnDetailsTwoViewAll 

             public DataTable purchaseReturnDetailsTwoviewAll() 
        { 
            // The table is created before the try so that an error still returns an empty
            // DataTable, not null.
            DataTable dt = new DataTable(); 
            try 
            { 
                if (sqlcon.State == ConnectionState.Closed)  
                {  
                    sqlcon.Open();  
                } 

                                
                 
                                
                // The adapter's SelectCommand sends no parameters, so the result holds whatever
                // rows and columns the procedure returns.
                SqlDataAdapter sda=new SqlDataAdapter ("purchaseReturnDetailsTwoviewAlll" ,sqlcon); 
                sda.SelectCommand.CommandType=CommandType .StoredProcedure ; 
              

                sda.Fill (dt); 
            } 
           
            catch (Exception  Ex) 
            { 
                MessageBox.Show (Ex .Message ); 
            } 
            finally 
           { 
               sqlcon.Close();  
           } 
            return dt; 
        }
    
   // purchaseReturnDetailsTwoViewByDetailsId 

                public DataTable purchaseReturnDetailsTwoviewbydetails1Id(string  pPurchaseReturnDetailsId ) 
        { 
            // Returns the rows for one purchase-return detail id; an id that matches nothing, or
            // any error, gives an empty table.
            DataTable dt = new DataTable(); 
            try 
            { 
                                
        if (sqlcon.State == ConnectionState.Closed) 
                { 
                    sqlcon.Open(); 
                } 
                SqlCommand cmd = new SqlCommand("purchaseReturnDetailsTwoviewbydetails1Id", sqlcon); 

                cmd.CommandType = CommandType.StoredProcedure; 

                SqlParameter para = new SqlParameter(); 
                para = cmd.Parameters.Add("@purchaseReturnDetailsId", SqlDbType.VarChar); 
                para.Value = pPurchaseReturnDetailsId; 

                // The adapter runs the already parameterised command and loads every returned row
                // into dt.
                SqlDataAdapter  dr = new SqlDataAdapter  (cmd); 
                dr.Fill(dt); 
            } 
            
            catch (Exception  Ex) 
            { 
                MessageBox.Show (Ex .Message ); 
            } 
            finally 
            { 
                sqlcon.Close(); 
            } 
            return dt; 
        }
    
        // PurchaseReturnDetailsTwoViewByProductSold

        public DataTable PurchaseReturnDetailsTwoViewByProductSold(string pPurchaseReturnDetailsId)
        {
            DataTable dt = new DataTable();
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("PurchaseReturnDetailsTwoViewByProductSold", sqlcon);

                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter para = new SqlParameter();
                // Unlike the lookup above, the same kind of argument is bound here under the name
                // @purchaseReturnDetailsOneId, which is the name this procedure receives it under.
                para = cmd.Parameters.Add("@purchaseReturnDetailsOneId", SqlDbType.VarChar);
                para.Value = pPurchaseReturnDetailsId;

                SqlDataAdapter dr = new SqlDataAdapter(cmd);
                dr.Fill(dt);
            }

            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
   // purchaseReturnDetailsTwoView 
        public purchaseReturnDetailsTwoInfo  purchaseReturnDetailsTwoview(string pPurchaseReturnDetailsTwoId )
        { 
            // Created up front, so a missing id or an error still returns an object, with its
            // properties left null.
            purchaseReturnDetailsTwoInfo  purchasereturndetailstwoinfo = new  purchaseReturnDetailsTwoInfo (); 
            try 
            { 
                                
                if (sqlcon.State == ConnectionState.Closed) 
                { 

                    sqlcon.Open(); 
                } 

                SqlCommand cmd = new SqlCommand("purchaseReturnDetailsTwoview", sqlcon); 
                cmd.CommandType = CommandType.StoredProcedure; 

                SqlParameter para = new SqlParameter(); 
                para = cmd.Parameters.Add("@PurchaseReturnDetailsTwoId", SqlDbType.VarChar); 
                para.Value = pPurchaseReturnDetailsTwoId; 


                SqlDataReader dr = cmd.ExecuteReader(); 
                // Each row read overwrites the same object, so if several rows come back, only the
                // last row's values remain.
                while (dr.Read()) 
                { 
                    // Columns are read by position, so the procedure must return the row id, the
                    // detail id and the serial number in this order; ToString turns a database
                    // null into an empty string.
                    purchasereturndetailstwoinfo.PurchaseReturnDetailsTwoId=dr[0].ToString(); 

                    purchasereturndetailstwoinfo.purchaseReturnDetailsId = dr[1].ToString();

                    purchasereturndetailstwoinfo.imeiSerialNo = dr[2].ToString();

                }

                dr.Close();
            } 
            
            catch (Exception  Ex) 
            { 
                MessageBox.Show (Ex .Message ); 
            } 
            finally 
            { 
                sqlcon.Close(); 
            } 
            return purchasereturndetailstwoinfo ; 
        }
    
   // purchaseReturnDetailsTwoDeleteByDetailsId 

        public void purchaseReturnDetailsTwoDeletebydetailsid(string  pPurchaseReturnDetailsId) 
        { 
            try 
            { 
                                
                if (sqlcon.State == ConnectionState.Closed) 
                { 

                    sqlcon.Open(); 
                } 

                // Deletes by the purchase-return detail id, where the delete below takes the row's
                // own id.
                SqlCommand  sqlcmd= new SqlCommand("purchaseReturnDetailsTwoDeletebyDetailsId " ,sqlcon); 
                sqlcmd.CommandType = CommandType.StoredProcedure ; 

                SqlParameter  para = new SqlParameter(); 
                para=sqlcmd.Parameters.Add("@purchaseReturnDetailsId" ,SqlDbType.VarChar);
                para.Value = pPurchaseReturnDetailsId; 

                sqlcmd.ExecuteNonQuery(); 
            } 
           
           
            catch (Exception  Ex) 
            { 
                MessageBox.Show (Ex .Message ); 
            } 
            finally 
            { 
                sqlcon.Close(); 
            } 
        }
    
   // purchaseReturnDetailsTwoDelete 
        public void purchaseReturnDetailsTwoDelete(string pPurchaseReturnDetailsTwoId)
        { 
            try 
            { 
                
                if (sqlcon.State == ConnectionState.Closed) 
                { 
                    sqlcon.Open(); 
                } 

                SqlCommand  sqlcmd= new SqlCommand("purchaseReturnDetailsTwoDelete" ,sqlcon); 
                sqlcmd.CommandType = CommandType.StoredProcedure ; 

                SqlParameter  para = new SqlParameter(); 
                para=sqlcmd.Parameters.Add("@PurchaseReturnDetailsTwoId" ,SqlDbType.VarChar);
                // The row's own id is the only value sent; no detail id is involved.
                para.Value = pPurchaseReturnDetailsTwoId; 

                sqlcmd.ExecuteNonQuery(); 
            } 
           
           
            catch (Exception  Ex) 
            { 
                MessageBox.Show (Ex .Message ); 
            } 
            finally 
            { 
                sqlcon.Close(); 
            } 
        }
    
   // purchaseReturnDetailsTwoCount

        public decimal purchaseReturnDetailsTwoCount()
        {
            // Starts at zero, which is also the value returned when the query or the parse fails.
            decimal pcount = 0;
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("purchaseReturnDetailsTwoCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // The scalar is turned into text and parsed as a decimal. A null result throws on
                // ToString and a database null gives an empty string that fails the parse, and
                // both cases end in the message box and a return of 0.
                pcount = decimal.Parse(cmd.ExecuteScalar().ToString());

            }

            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return pcount;
        }
    } 
}
