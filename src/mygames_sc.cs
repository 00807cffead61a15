/*
 * Copies the inspector lists of games into static fields on Ana, sized by toplam, then calls
 * Ana.Rek123 and Ana.Rek4567.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class mygames_sc : MonoBehaviour {

    public int toplam;
    public string[] labels;
    public string[] adres;
    public Texture[] logos;

	// Use this for initialization
	void Start () {

        Ana.mygames_texs = logos;

        Ana.mygames_labels = new string[toplam];
        // CopyTo throws if labels is longer than toplam; a shorter list leaves trailing nulls, and
        // adres behaves the same.
        labels.CopyTo(Ana.mygames_labels, 0);

        Ana.mygames_adres = new string[toplam];
        adres.CopyTo(Ana.mygames_adres, 0);

        Ana.tiklar = new int[toplam];
        Ana.rek_toplam = toplam;

        Ana.Rek123();
        Ana.Rek4567();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
