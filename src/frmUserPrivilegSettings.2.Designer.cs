namespace RenriTec
{
    partial class frmUserPrivilegSettings
    {
    }
}
