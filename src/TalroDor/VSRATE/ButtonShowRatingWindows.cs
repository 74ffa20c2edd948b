/*
 * Toggles the rating windows on click and keeps a Text label in step by polling RateUsManager's
 * visibility every frame.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TalroDor.VSRATE
{
    public class ButtonShowRatingWindows : MonoBehaviour
    {

        /// <summary>
        /// SetText rewrites this label every frame, so if it is left unassigned, Update throws each
        /// frame.
        /// </summary>
        public Text text;

        void Update()
        {

            SetText();
        }


        public void OnClicked()
        {

            RateUsManager.ShowRateUs(!RateUsManager.RateUsIsVisible());
        }


        private void SetText()
        {


            if (RateUsManager.RateUsIsVisible())
            {
                text.text = "Hide Rating Windows";

            }
            else
            {
                text.text = "Show Rating Windows";
            }



        }


    }

}
