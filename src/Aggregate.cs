/*
 * Declares the collection contract: each subclass builds an iterator over itself.
 */
namespace OverwatchHeroes
{
    public abstract class Aggregate
    {
        public abstract Iterator createIterator();
    }
}
