/*
 * Drives the hero form through its named option buttons and checks the hero list shown in its text
 * box. xUnit builds a new test class instance for each test, so every test starts from a fresh
 * form with nothing checked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OverwatchHeroes
{
    public class OverwatchHeroesFormTests
    {
        OverwatchHeroesForm form = new OverwatchHeroesForm();

        string heroText()
        {
            return form.Controls["heroBox"].Text;
        }

        // Checks the option button as a click does and returns what the text box then shows.
        string pick(string radio)
        {
            ((RadioButton)form.Controls[radio]).Checked = true;
            return heroText();
        }

        [Fact]
        public void startListsWholeRosterInOrder()
        {
            var roster = new ConcreteAggregate().heroList;
            Assert.Equal(22, roster.Count);
            // The expected text is every roster name followed by CRLF in roster order, so the box
            // ends with a trailing line break.
            Assert.Equal(string.Concat(roster.Select(h => h.name + "\r\n")), heroText());
            Assert.StartsWith("Genji\r\n", heroText());
            Assert.EndsWith("Symmetra\r\nZenyatta\r\n", heroText());
        }

        [Fact]
        public void roleButtonsShowOnlyThatRole()
        {
            Assert.Equal("Genji\r\nMcCree\r\nPharah\r\nReaper\r\nSoldier: 76\r\nTracer\r\n", pick("offenseRadio"));
            Assert.Equal("Bastion\r\nHanzo\r\nJunkrat\r\nMei\r\nTorbjörn\r\nWidowmaker\r\n", pick("defenseRadio"));
            Assert.Equal("D.Va\r\nReinhardt\r\nRoadhog\r\nWinston\r\nZarya\r\n", pick("tankRadio"));
            Assert.Equal("Ana\r\nLúcio\r\nMercy\r\nSymmetra\r\nZenyatta\r\n", pick("supportRadio"));
        }

        [Fact]
        public void specialtyButtonsMatchEitherSlot()
        {
            // Ana comes after the defense heroes here, so a filter keeps roster order rather than
            // grouping by role.
            Assert.Equal("Hanzo\r\nWidowmaker\r\nAna\r\n", pick("sniperRadio"));
            Assert.Equal("Ana\r\nLúcio\r\nMercy\r\nZenyatta\r\n", pick("healerRadio"));
            Assert.Equal("Torbjörn\r\nSymmetra\r\n", pick("builderRadio"));
        }

        [Fact]
        public void allAfterFilterShowsWholeRosterAgain()
        {
            string start = heroText();
            pick("tankRadio");
            // Picking All after a filter must restore exactly the starting text.
            Assert.Equal(start, pick("allRadio"));
        }
    }
}
