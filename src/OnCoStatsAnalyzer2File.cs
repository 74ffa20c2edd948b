/*
 * Callback signature that receives a list of CoroutineActivity records and returns nothing.
 */
using System.Collections.Generic;

public delegate void OnCoStatsAnalyzer2File(List<CoroutineActivity> activities);
