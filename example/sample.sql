-- Sample company data: two jobs and one task of two steps, due now (step 1 goes on to step 2, which ends the task)
INSERT INTO UP_Jobs (Code, Description, RequestType, FromSource, ToSource, OnSuccessEMailTo, OnFailEMailTo) VALUES ('IMPORT', 'Import the orders', 1314979841, 'ORD-A', 'ORD-Z', 'sales@example.com', 'it@example.com');
INSERT INTO UP_Jobs (Code, Description, RequestType, FromDestination, ToDestination, OkWhenNoRecords) VALUES ('EXPORT', 'Export the invoices', 1314979842, 'INV-A', 'INV-Z', '1');
INSERT INTO UP_Tasks (Code, Description, TaskUser, TaskType, NextRun, RunEvery, RunMonday, RunFriday, RunJanuary, RunJuly, RunDay1, RunDay15, RunWeekFirst) VALUES ('NIGHTLY', 'Orders in, invoices out', 'admin', 1, GETDATE(), 1, '1', '1', '1', '1', '1', '1', '1');
INSERT INTO UP_TasksSteps (Task, Step, Job, OnFail, OnSuccess) VALUES ('NIGHTLY', 1, 'IMPORT', -1, 0);
INSERT INTO UP_TasksSteps (Task, Step, Job, OnFail, OnSuccess) VALUES ('NIGHTLY', 2, 'EXPORT', -1, -1);
