/*
 * Lets a caller obtain a T through Construct without knowing how it is built.
 */
namespace DraneNex.Repository.Data.Factory.Interfaces
{
    public interface IFactory<T>
    {
        T Construct();
    }
}
