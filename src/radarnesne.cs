/*
 * Radar slot record; rn scripts treat tur -1 as empty.
 */
using UnityEngine;

    public class radarnesne
    {

        

        public int tur;
        public float mes;
        public Vector3 pos;
        public radarnesne()
        {
        }
    }
