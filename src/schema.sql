CREATE TABLE Staff (
  Staff_ID CHAR(10) NOT NULL PRIMARY KEY,
  Name VARCHAR(30) NOT NULL,
  Hp_no VARCHAR(12) NOT NULL,
  IC_no VARCHAR(12) NOT NULL,
  Gender VARCHAR(6) NOT NULL,
  Address VARCHAR(50) NOT NULL,
  Postcode VARCHAR(5) NOT NULL,
  Position VARCHAR(15) NOT NULL,
  Availability VARCHAR(15) NOT NULL,
  Reason_if_no VARCHAR(50),
  Hired_Date DATE NOT NULL,
  Resigned_Date DATE,
  Reason_if_any VARCHAR(50),
  Security_question VARCHAR(50) NOT NULL,
  Security_answer VARCHAR(50) NOT NULL
);
CREATE TABLE Staff_Password (
  Staff_ID CHAR(10) NOT NULL PRIMARY KEY,
  Password VARCHAR(50) NOT NULL
);
CREATE TABLE Login_History (
  [Login Date_Time] DATETIME(6) NOT NULL PRIMARY KEY,
  Id VARCHAR(11) NOT NULL,
  Name VARCHAR(30) NOT NULL,
  [Logout Date_Time] DATETIME(6)
);
CREATE TABLE Bus (
  Bus_ID VARCHAR(10) NOT NULL PRIMARY KEY,
  Plate_no VARCHAR(10) NOT NULL,
  Seats INT NOT NULL,
  Availability VARCHAR(15) NOT NULL,
  Reason_if_no VARCHAR(50)
);
CREATE TABLE Schedule (
  scheduleID VARCHAR(10) NOT NULL PRIMARY KEY,
  departureDate DATE NOT NULL,
  departureTime TIME NOT NULL,
  origin VARCHAR(30) NOT NULL,
  destination VARCHAR(30) NOT NULL,
  arrivingDate DATE NOT NULL,
  arrivingTime TIME NOT NULL,
  price DECIMAL(10,2) NOT NULL,
  distance DECIMAL(10,2) NOT NULL,
  availability VARCHAR(15) NOT NULL,
  reason VARCHAR(50),
  staffID CHAR(10) NOT NULL
);
CREATE TABLE Booking (
  Booking_ID VARCHAR(20) NOT NULL PRIMARY KEY,
  scheduleID VARCHAR(10) NOT NULL,
  Customer_name VARCHAR(30) NOT NULL,
  Customer_hp VARCHAR(12) NOT NULL,
  Seats VARCHAR(200) NOT NULL,
  Amount DECIMAL(10,2) NOT NULL,
  Payment_method VARCHAR(11) NOT NULL,
  Booked_at DATETIME(6) NOT NULL,
  Staff_ID CHAR(10) NOT NULL
);
INSERT INTO Staff VALUES ('ST001', 'Admin', '0123456789', '900101141234', 'Male', '1 Jalan Bas', '50000',
  'Manager', 'Available', NULL, '2017-01-02', NULL, NULL, 'First school?', 'sk bukit');
INSERT INTO Staff_Password VALUES ('ST001', 'admin123');
