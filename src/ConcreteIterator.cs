/*
 * Walks a ConcreteAggregate's hero list by index, returning each name followed by a Windows line
 * break, and tests the current hero against a tag.
 */
namespace OverwatchHeroes
{
    public class ConcreteIterator : Iterator
    {
        ConcreteAggregate agg;
        int element;

        public ConcreteIterator(ConcreteAggregate aggregate)
        {
            this.agg = aggregate;
        }

        public override object first()
        {
            element = 0;
            return currentItem();
        }

        public override object next()
        {
            element++;
            return currentItem();
        }

        public override bool isDone()
        {
            // True once the last hero is current, not past it, so loops call next only while this
            // is false; an empty list makes first throw.
            return element == agg.heroList.Count - 1;
        }

        public override object currentItem()
        {
            return agg.heroList[element].name + "\r\n";
        }

        public bool hasKey(string key)
        {
            if (agg.heroList[element].heroClass == key || agg.heroList[element].subclass1 == key || agg.heroList[element].subclass2 == key)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
