/*
 * Plain record of one hero: a name, a class and two subclass tags.
 */
namespace OverwatchHeroes
{
    public class Hero
    {
        public string name;
        public string heroClass;
        public string subclass1;
        public string subclass2;
    }
}
