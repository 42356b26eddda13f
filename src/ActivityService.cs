/*
 * Removes the first node equal to b, returning false and leaving the list unchanged when b is
 * absent.
 */
using System.CodeDom;
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ActivityService{
		internal static readonly ActivityService urlCollection;
		internal static bool DeleteAction(List<AutoPropertiesControl.ListNode> a, AutoPropertiesControl.ListNode b){
			return a.Remove(b);
		}
	}
}
