/*
 * Places an elf object under one of the children place1 to place6, picked at random, and moves it
 * again every 300 seconds; clicking the elf restarts that timer.
 */
using System.Collections;
using System.Text;
using UnityEngine;

namespace FENSALIXGameHall
{
    public class RandomElfs : MonoBehaviour
    {
        public Transform elf;//小精灵
        StringBuilder sb;

        // Use this for initialization
        void Start()
        {
            elf = transform.ExChild("elf", true);
            CreateElf();
            StartCoroutine("FreshElf");


        }

        // Update is called once per frame
        void Update()
        {
        }

        //创建小精灵
        public void CreateElf()
        {
            // The integer overload of Random.Range excludes the upper bound, so num is 1 to 6; for
            // example, 4 selects the child named place4.
            int num = Random.Range(1, 7);
            StringBuilder elfPlace = new StringBuilder("place");
            elfPlace.Append(num);
            sb = elfPlace;
            elf.ExSetActive(true);
            elf.ExSetParent(transform.ExChild(elfPlace.ToString(), true));
            elf.localPosition = new Vector3(0, 0, 0);
        }

        //点击精灵
        public void ClickElf()
        {
            // Stopping by name before starting again keeps a single timer running, so the 300
            // seconds count from the last click.
            StopCoroutine("FreshElf");
            StartCoroutine("FreshElf");
        }

        /// <summary>
        ///刷新精灵
        /// </summary>
        private IEnumerator FreshElf()
        {
            while (true)
            {
                yield return new WaitForSeconds(300f);
                sb.Append("/elf(Clone)");
                elf.ExSetActive(false);
                CreateElf();
            }

        }

    } 
}
