namespace SyveTro
{
    public partial class A1DForm
    {
    }
}
