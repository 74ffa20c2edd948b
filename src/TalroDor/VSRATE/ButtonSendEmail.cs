/*
 * Click hook that calls RateUsManager.SendEmail and holds no state of its own.
 */
using UnityEngine;

namespace TalroDor.VSRATE
{
    public class ButtonSendEmail : MonoBehaviour {

        public void OnClikedSendEmail()
        {
            RateUsManager.SendEmail();
        }
    }
}
