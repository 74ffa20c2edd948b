/*
 * Click hook that forwards to RateUsManager.OpenRateUsURL and needs no fields or scene references.
 */
using UnityEngine;

namespace TalroDor.VSRATE
{
    public class ButtonRateUs : MonoBehaviour
    {
        public void OnClikedRateUs()
        {
            RateUsManager.OpenRateUsURL();
        }


    }
}
