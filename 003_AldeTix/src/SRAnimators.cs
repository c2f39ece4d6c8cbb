/*
 * Holds no animator entries; the private constructor blocks instantiation, leaving one private
 * string constant.
 */
using SRF;
using TypeSafe;
using UnityEngine;

public sealed class SRAnimators
{
	private const string _tsInternal = "1.3.2-Unity5";
	private SRAnimators(){}
}
