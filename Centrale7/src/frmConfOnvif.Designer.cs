namespace Centrale7
{
    partial class frmConfOnvif
    {
    }
}
