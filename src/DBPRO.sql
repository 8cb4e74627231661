CREATE TABLE transInfo (transInfoID int, cardID varchar(20), transType varchar(10), transMoney money);
