// Stand-in for part of the maker's kernel library (EvmeTor.Assistant.Kernel), which no registry
// serves: the cache contract, with only the members that src/ calls.
namespace EvmeTor.Assistant.Kernel
{
    public interface ICache
    {
        /// <summary>
        /// Reads the value at the key as T; an absent key gives the default of T (null for a class).
        /// </summary>
        T Get<T>(string key);

        /// <summary>
        /// Appends the value to the end of the list at the key.
        /// </summary>
        void ListRightPush<T>(string key, T value);
    }
}
