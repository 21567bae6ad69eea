-- The subscribed branches that ZenbeVia.General reads a subscription's end and plan from (GetSubscriptionRemainingDays,
-- GetSubscriptionPlan) when a main window opens. The values are stored encrypted by the subscription service; none is
-- recorded here, so the windows run the reminder the code has for a system with no subscription row.
CREATE TABLE TPOSSERVER_SUBSCRIBED_BRANCHES (
    BRANCHID BIGINT NOT NULL,
    PRODUCTSERIALNO NVARCHAR(200) NOT NULL,
    SUBSCRIBED_UNTIL NVARCHAR(200) NULL,
    SUBSCRIPTION_PLAN NVARCHAR(200) NULL
)
GO
