/*
 * Saves a workflow whose instance, assignee, state name and initiator are attached through
 * navigation collections, then adds history and task-role rows that point at it only by scalar
 * ids, and reads all of them back in a fresh context.
 */
using System;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class WorkflowTests : DatabaseTest
    {
        [Fact]
        public void Workflows_with_instances_assignees_and_steps_are_saved_and_read_back()
        {
            using (var db = new DashboardAppDataEntities())
            {
                var workflow = new wrk_Workflows { Name = "approval", Model = "<bpmn/>", rowOrder = 1 };
                var instance = new wrk_WorkflowInstances { State = "review", PrevState = "draft" };
                // The assignee hangs off the instance, not the workflow, so it reaches the context
                // two levels down when the workflow is added.
                instance.wrk_WorkflowAssignees.Add(new wrk_WorkflowAssignees { UserId = 2, Action = 1 });
                workflow.wrk_WorkflowInstances.Add(instance);
                workflow.wrk_WorkflowStateNames.Add(new wrk_WorkflowStateNames { TaskId = "t1", TaskName = "Review" });
                workflow.wrk_WorkflowInitiators.Add(new wrk_WorkflowInitiators { RoleId = 5 });
                db.wrk_Workflows.Add(workflow);
                db.SaveChanges();

                // ProcessId and ProcessInsanceId take the ids that the first SaveChanges assigned;
                // built before it, they would hold unsaved defaults.
                db.wrk_WorkflowInstancesHistory.Add(new wrk_WorkflowInstancesHistory { ProcessId = workflow.Id, ProcessInsanceId = instance.Id, State = "review", PreviousState = "draft" });
                db.wrk_WorkflowTaskRoles.Add(new wrk_WorkflowTaskRoles { ProcessId = workflow.Id, TaskId = "t1", RoleId = 5 });
                db.SaveChanges();
            }

            using (var db = new DashboardAppDataEntities())
            {
                var workflow = db.wrk_Workflows.Single();
                var instance = Assert.Single(workflow.wrk_WorkflowInstances);
                Assert.Equal("draft", instance.PrevState);
                var assignee = Assert.Single(instance.wrk_WorkflowAssignees);
                // Navigates from assignee to instance to workflow and expects the very instance
                // loaded above, since one context keeps one object per key.
                Assert.Same(workflow, assignee.wrk_WorkflowInstances.wrk_Workflows);
                Assert.Equal("Review", Assert.Single(workflow.wrk_WorkflowStateNames).TaskName);
                Assert.Equal(5, Assert.Single(workflow.wrk_WorkflowInitiators).RoleId);
                Assert.Equal("draft", db.wrk_WorkflowInstancesHistory.Single(h => h.ProcessInsanceId == instance.Id).PreviousState);
                Assert.Equal(5, db.wrk_WorkflowTaskRoles.Single(r => r.ProcessId == workflow.Id && r.TaskId == "t1").RoleId);
            }
        }
    }
}
