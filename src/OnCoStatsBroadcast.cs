/*
 * Callback signature that is handed a list of CoroutineActivity entries and returns nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public delegate void OnCoStatsBroadcast (List<CoroutineActivity> activities);
