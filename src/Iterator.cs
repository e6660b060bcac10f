namespace OverwatchHeroes
{
    /// <summary>
    /// Base for iterators that walk an aggregate's items one at a time.
    /// </summary>
    public abstract class Iterator
    {
        public abstract object first();
        public abstract object next();
        public abstract bool isDone();
        public abstract object currentItem();
    }
}
