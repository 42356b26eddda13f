/*
 * Subscribes handler to a DevExpress editor's Leave event, which is raised when the editor loses
 * focus.
 */
using System;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class QueueEditor{
		internal static void DeleteAction(BaseEdit urlCollection, EventHandler handler){
			urlCollection.Leave += handler;
		}
	}
}
