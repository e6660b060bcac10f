/*
 * Holds a fixed in-memory list of 22 heroes, each tagged with a class and up to two subclasses,
 * and hands out iterators bound to it. The list is a public field, and the iterator reads it
 * directly by index rather than through any aggregate method. Each iterator keeps its own
 * position, but all of them reach the list through this aggregate, so a reassigned or edited
 * heroList shows up in every iterator made from it.
 */
using System.Collections.Generic;

namespace OverwatchHeroes
{
    public class ConcreteAggregate : Aggregate
    {
        /// <summary>
        /// Order here is the display order of every listing. The text "none" fills unused subclass
        /// slots, so the iterator can compare all three tag fields without null checks. Tags match
        /// by exact, case-sensitive string equality: "Sniper" finds Hanzo, Widowmaker and Ana,
        /// while "sniper" finds nothing. Ana is the only hero with two subclasses, so she appears
        /// under both Sniper and Healer.
        /// </summary>
        public List<Hero> heroList = new List<Hero> { new Hero{ name = "Genji", heroClass = "Offense", subclass1 = "none", subclass2 = "none"},
                                                      new Hero { name = "McCree", heroClass = "Offense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Pharah", heroClass = "Offense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Reaper", heroClass = "Offense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Soldier: 76", heroClass = "Offense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Tracer", heroClass = "Offense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Bastion", heroClass = "Defense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Hanzo", heroClass = "Defense", subclass1 = "Sniper", subclass2 = "none" },
                                                      new Hero { name = "Junkrat", heroClass = "Defense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Mei", heroClass = "Defense", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Torbjörn", heroClass = "Defense", subclass1 = "Builder", subclass2 = "none" },
                                                      new Hero { name = "Widowmaker", heroClass = "Defense", subclass1 = "Sniper", subclass2 = "none" },
                                                      new Hero { name = "D.Va", heroClass = "Tank", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Reinhardt", heroClass = "Tank", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Roadhog", heroClass = "Tank", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Winston", heroClass = "Tank", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Zarya", heroClass = "Tank", subclass1 = "none", subclass2 = "none" },
                                                      new Hero { name = "Ana", heroClass = "Support", subclass1 = "Sniper", subclass2 = "Healer" },
                                                      new Hero { name = "Lúcio", heroClass = "Support", subclass1 = "Healer", subclass2 = "none" },
                                                      new Hero { name = "Mercy", heroClass = "Support", subclass1 = "Healer", subclass2 = "none" },
                                                      new Hero { name = "Symmetra", heroClass = "Support", subclass1 = "Builder", subclass2 = "none" },
                                                      new Hero { name = "Zenyatta", heroClass = "Support", subclass1 = "Healer", subclass2 = "none" },
                                                    };

        public override Iterator createIterator()
        {
            // Passes this aggregate itself, not a copy of the list, so the iterator reads heroList
            // afresh each time it indexes. The return type is the abstract Iterator, so callers
            // that need hasKey must cast the result to ConcreteIterator.
            return new ConcreteIterator(this);
        }
    }
}
