/*
 * Delegate shapes for starting a coroutine on a MonoBehaviour, either by method name with an
 * optional argument or by enumerator.
 */
using UnityEngine;
using System.Collections;

public delegate Coroutine CoroutineStartHandler_String(MonoBehaviour initiator, string methodName, object arg = null);
public delegate Coroutine CoroutineStartHandler_IEnumerator(MonoBehaviour initiator, IEnumerator routine);
