/*
 * Declares the three named cell themes as an enumeration.
 */
using UnityEngine;

public enum enCellTheme
{
	NewYork, Rome, Hollywood
}
