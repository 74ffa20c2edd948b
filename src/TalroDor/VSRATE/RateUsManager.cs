/*
 * Exposes the scene's rate-us window through static calls by keeping the last awoken instance. Its
 * buttons call ShowRateUs, HideRateUsWindows, OpenRateUsURL and SendEmail, which read the window,
 * store address and feedback address set on that instance.
 */
using UnityEngine;

namespace TalroDor.VSRATE
{
    /// <summary>
    /// The rate-us window of the scene; the static calls of its buttons reach this instance.
    /// </summary>
    public class RateUsManager : MonoBehaviour
    {
        [SerializeField]
        private GameObject window;
        [SerializeField]
        private string storeUrl;
        [SerializeField]
        private string feedbackEmail;

        /// <summary>
        /// Set in Awake and read by every static method, so no call may come before an instance
        /// wakes; a second instance replaces the first.
        /// </summary>
        private static RateUsManager instance;

        void Awake()
        {
            instance = this;
        }

        public static void ShowRateUs(bool show)
        {
            instance.window.SetActive(show);
        }

        public static bool RateUsIsVisible()
        {
            return instance.window.activeSelf;
        }

        public static void HideRateUsWindows()
        {
            ShowRateUs(false);
        }

        public static void OpenRateUsURL()
        {
            Application.OpenURL(instance.storeUrl);
        }

        public static void SendEmail()
        {
            // Opens a mailto: address built from the feedback field.
            Application.OpenURL("mailto:" + instance.feedbackEmail);
        }
    }
}
