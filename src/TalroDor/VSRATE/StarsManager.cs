/*
 * Drives a row of star images for a rating. All stars start transparent in Awake. A click on star
 * num makes stars 0 through num opaque and the rest transparent, then raises the static
 * onNewratingEvent with num for any subscribers.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TalroDor.VSRATE
{
    public class StarsManager : MonoBehaviour
    {

        public static event OnNewratingEventHandler onNewratingEvent;
        public delegate void OnNewratingEventHandler(int index);

        public GameObject[] stars;

        void Awake()
        {
            for (int i = 0; i < stars.Length; i++)
            {

                SetColorAlpha(stars[i], 0);
            }
        }

        /// <summary>
        /// num is a zero-based index. With five stars, OnClicked(2) shows stars 0 to 2, hides stars
        /// 3 and 4, and reports 2.
        /// </summary>
        public void OnClicked(int num)
        {

            for (int i = 0; i <= num; i++)
            {

                SetColorAlpha(stars[i], 1f);
            }
            for (int i = num + 1; i < stars.Length; i++)
            {

                SetColorAlpha(stars[i], 0f);
            }

            if (onNewratingEvent != null)
            {
                onNewratingEvent(num);

            }
        }



        private void SetColorAlpha(GameObject obj, float alpha)
        {

            Color color = obj.GetComponent<Image>().color;
            color.a = alpha;
            obj.GetComponent<Image>().color = color;
        }







    }
}
