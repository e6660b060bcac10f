/*
 * Shows the hero list in a text box and refilters it whenever a radio button changes. One shared
 * iterator serves every handler, and each handler rewinds it with first before walking the whole
 * list.
 */
using System;
using System.Windows.Forms;

namespace OverwatchHeroes {
    public partial class OverwatchHeroesForm : System.Windows.Forms.Form {
        ConcreteAggregate heroes = new ConcreteAggregate();
        private string keyword;
        private ConcreteIterator iter;

        public OverwatchHeroesForm() {
            InitializeComponent();
            // The cast reaches hasKey, which the abstract Iterator lacks. The loop shows all 22
            // names because next runs until isDone reports the last index.
            iter = (ConcreteIterator) heroes.createIterator();
            heroBox.Text = (string)iter.first();
            while (!iter.isDone()) {
                heroBox.Text += iter.next();
            }
        }

        private void replaceText(string key) {
            heroBox.Text = "";
            // Rewinds to index 0 so hasKey tests the first hero; first is called again below only
            // to fetch that hero's text. For "Builder" the box ends with Torbjörn and Symmetra.
            iter.first();
            if (iter.hasKey(key)) {
                heroBox.Text = (string)iter.first();
            }
            while (!iter.isDone()) {
                iter.next();
                if (iter.hasKey(key)) {
                    heroBox.Text += iter.currentItem();
                }
            }
        }

        private void offenseRadio_CheckedChanged(object sender, EventArgs e) {
            keyword = "Offense";
            replaceText(keyword);
        }

        private void defenseRadio_CheckedChanged(object sender, EventArgs e) {
            keyword = "Defense";
            replaceText(keyword);
        }

        private void tankRadio_CheckedChanged(object sender, EventArgs e) {
            keyword = "Tank";
            replaceText(keyword);
        }

        private void supportRadio_CheckedChanged(object sender, EventArgs e) {
            keyword = "Support";
            replaceText(keyword);
        }

        private void healerRadio_CheckedChanged(object sender, EventArgs e) {
            keyword = "Healer";
            replaceText(keyword);
        }

        private void sniperRadio_CheckedChanged(object sender, EventArgs e) {
            keyword = "Sniper";
            replaceText(keyword);
        }

        private void builderRadio_CheckedChanged(object sender, EventArgs e) {
            keyword = "Builder";
            replaceText(keyword);
        }

        private void allRadio_CheckedChanged(object sender, EventArgs e) {
            // Repeats the constructor's walk so every hero is listed again.
            heroBox.Text = (string)iter.first();
            while (!iter.isDone()) {
                heroBox.Text += iter.next();
            }
        }
    }
}
