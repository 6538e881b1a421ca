create table syvibex_vehicle_auction_empdb(emp_id text, emp_name text, emp_dgn text, emp_dept text, emp_grade text);
create table syvibex_vehicle_auction_previous(mgt_id text);
create table syvibex_vehicle_auction_otp(emp_id text, contactnumber text, otp text);
create table torbemex(MANAGEMENTID text, NAME text, DEPARTMENT text, LOCATION text, MOBILE text, ETIN text, VEHICLENO text, BIDAMOUNT text, BIDAMOUNTWORD text, SUBMITTED text);
create table syvibex_vehicle_auction_admin(admin_id text, password text);
