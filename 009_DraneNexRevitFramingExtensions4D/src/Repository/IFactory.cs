namespace DraneNex.Repository.Data.Factory.Interfaces
{
    public interface IFactory<out T>
    {
        T Construct();
    }
}
