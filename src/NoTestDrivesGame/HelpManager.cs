/*
 * Fills a help panel with advice for each step of a sale: greeting, qualifying, selection,
 * negotiation, closing and offer. Each set method writes a heading and three lines into the
 * heading, text1, text2 and text3 fields that HelpManager gets from TextBoxDisplay, overwriting
 * what was shown before. updateHelpScreen maps a step number from 1 to 6 onto those methods, so a
 * caller only needs to pass the current step.
 */
using UnityEngine;
using UnityEngine.UI;

namespace NoTestDrivesGame
{
    public class HelpManager : TextBoxDisplay
    {
        /// <summary>
        /// Every set method assigns all four fields, so switching pages never leaves text from an
        /// earlier step on screen.
        /// </summary>
        public void setGreetText()
        {
            // Greeting Text
            heading.text = "Greeting";
            text1.text = "Greeting is this first step to a sale,";
            text2.text = "Gauge the customers happiness,  ";
            text3.text = "and decide weather to continue or BURN!";
        }
        public void setQualifyText()
        {
            // Qualify Text
            heading.text = "Qualifying";
            text1.text = "Qualify to uncover needs missed in Greeting";
            text2.text = "Size, Type, Features and budget.";
            text3.text = "Satisfy needs to Close the Sale.";
        }

        public void setSelectText()
        {
            // Select Text
            heading.text = "Selection";
            text1.text = "Select the most Suitable vehicle";
            // Set to empty so the second line from the previous page does not stay visible.
            text2.text = "";
            text3.text = "Happiness allow's you to stretch the budget";
        }

        public void setNegotiationText()
        {
            // Negotiation Text
            heading.text = "Negotiation";
            text1.text = "Dropping the price can improve Happiness";
            text2.text = "Up the price to gain gross";
            text3.text = "Can't close, try Re-negotiating";
        }

        public void setCloseText()
        {
            // Close Text
            heading.text = "Closing";
            text1.text = "Assumptive Close - Happiness + Features";
            text2.text = "Feature / Price close, if features or price are good.";
            text3.text = "Pressure is high energy but will close unlikely sales!";
        }

        public void setOfferText()
        {
            // Offer Text
            heading.text = "Offer";
            text1.text = "If the customer is happy to buy,";
            text2.text = "and your happy with the sale. Accept the Offer.";
            text3.text = "Or you can renegotiate price or Burn";
        }

        /// <summary>
        /// For example, passing 4 runs setNegotiationText and shows the Negotiation page; any
        /// number outside 1 to 6, including 0, matches no case and leaves the panel unchanged.
        /// </summary>
        public void updateHelpScreen(int i)
        {
            // Calls the Function depending on which int is passed.
            switch (i)
            {
                // The case numbers follow the order of the sale's steps, so renumbering them
                // changes which page each caller's step shows.
                case 1:
                    setGreetText();
                    break;
                case 2:
                    setQualifyText();
                    break;
                case 3:
                    setSelectText();
                    break;
                case 4:
                    setNegotiationText();
                    break;
                case 5:
                    setCloseText();
                    break;
                case 6:
                    setOfferText();
                    break;
            }
        }
    }
}
